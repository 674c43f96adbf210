using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer.Component
{
    /// <summary>
    /// Marks a component whose points can be edited, with the mouse strategy that edits them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EditPointAttribute : Attribute
    {
        public EditPointAttribute(Type strategy)
        {
            Strategy = strategy;
        }

        /// <summary>
        /// Type of the mouse strategy that edits the points.
        /// </summary>
        public Type Strategy { get; private set; }
    }
}
