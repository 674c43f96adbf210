/*
 * Bundles the canvas content, container type and title passed along when a child container is
 * created. All three values are set once in the constructor and are read-only afterwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    public class ChildContainerCreationArgs
    {
        public ChildContainerCreationArgs(Canvas content, Type containerType, string title)
        {
            this.Content = content;
            this.ContainerType = containerType;
            this.Title = title;
        }

        public Canvas Content { get; private set; }
        public Type ContainerType { get; private set; }
        public string Title { get; private set; }
    }
}
