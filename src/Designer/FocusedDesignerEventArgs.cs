/*
 * Event data carrying the designer container that gained focus. The container is fixed at
 * construction and exposed read-only.
 */
using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    public class FocusedDesignerEventArgs : EventArgs
    {
        private IDesignerContainer container;

        public FocusedDesignerEventArgs(IDesignerContainer container)
        {
            this.container = container;
        }

        public IDesignerContainer Container
        {
            get { return container; }
        }
    }
}
