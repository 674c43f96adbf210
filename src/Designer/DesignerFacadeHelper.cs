/*
 * Pastes through a designer facade. It does nothing when the facade is null or CanPaste is false.
 * Any exception thrown by the paste is shown as a warning message box with the application title
 * and does not propagate.
 */
using System;
using System.Windows;

using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    public class DesignerFacadeHelper
    {
        /// <summary>
        /// Paste Component
        /// </summary>
        public static void Paste(IDesignerFacade facade)
        {
            if (facade != null && facade.CanPaste)
            {
                try
                {
                    facade.Paste();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Resource.Common.Application_GraphicBuilder, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
    }
}
