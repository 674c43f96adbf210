/*
 * Carries what a content-editor mode needs about the child being edited. It holds the same canvas
 * content, container type and title as ChildContainerCreationArgs, plus the parent designer
 * container. All values are fixed at construction.
 */
using System;
using System.Windows.Controls;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer.Mode
{
    public class ContentEditorModeTag
    {
        public ContentEditorModeTag(IDesignerContainer parentDesignerContainer,
            Canvas content, Type containerType, string title)
        {
            this.Content = content;
            this.ParentDesignerContainer = parentDesignerContainer;
            this.ContainerType = containerType;
            this.Title = title;
        }

        public IDesignerContainer ParentDesignerContainer { get; private set; }

        public Canvas Content { get; private set; }

        public Type ContainerType { get; private set; }

        public string Title { get; private set; }

    }
}
