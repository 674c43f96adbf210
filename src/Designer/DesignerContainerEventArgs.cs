/*
 * Event data that names a designer container, the root panel it refers to and whether the
 * container is new. Four constructors cover these combinations. When no panel is passed, the root
 * canvas is read from the container's designer during construction. Later changes to that designer
 * therefore do not show in these arguments.
 */
using System;
using System.Windows.Controls;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    public class DesignerContainerEventArgs : EventArgs
    {
        private IDesignerContainer container;
        private Panel rootCanvas;
        private bool isNew;

        /// <summary>
        /// Reads container.Designer.RootCanvas at once, so the container and its Designer must not
        /// be null here.
        /// </summary>
        public DesignerContainerEventArgs(IDesignerContainer container)
        {
            this.container = container;
            rootCanvas = container.Designer.RootCanvas;
            isNew = false;
        }

        public DesignerContainerEventArgs(IDesignerContainer container, Panel rootCanvas)
        {
            this.container = container;
            this.rootCanvas = rootCanvas;
            isNew = false;
        }

        public DesignerContainerEventArgs(IDesignerContainer container, bool isNew)
        {
            this.container = container;
            rootCanvas = container.Designer.RootCanvas;
            this.isNew = isNew;
        }

        public DesignerContainerEventArgs(IDesignerContainer container, Panel rootCanvas, bool isNew)
        {
            this.container = container;
            this.rootCanvas = rootCanvas;
            this.isNew = isNew;
        }

        public IDesignerContainer Container
        {
            get { return container; }
        }

        public Panel RootCanvas
        {
            get { return rootCanvas; }
        }

        public bool IsNew
        {
            get { return isNew; }
        }
    }
}
