using System.Collections.Generic;
using System.Windows;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer
{
    /// <summary>
    /// The selection of a designer.
    /// </summary>
    public interface ISelectionService
    {
        /// <summary>
        /// The selected components.
        /// </summary>
        IList<UIElement> GetSelectedComponent();
    }
}
