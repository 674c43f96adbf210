namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.FindReplace
{
    using System.Windows;
    using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;

    /// <summary>
    /// Go to category interface
    /// </summary>
    public interface IGoToCategory
    {
        /// <summary>
        /// Gets name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Category label.
        /// </summary>
        string Label { get; }

        /// <summary>
        /// Category comment.
        /// </summary>
        string Comment { get; }

        /// <summary>
        /// Returns next UIElement on the current category.
        /// </summary>
        /// <param name="designer">Designer</param>
        /// <returns>UIElement</returns>
        UIElement MoveNext(IDesignerSurface designer);

        /// <summary>
        /// Returns prev UIElement on the current category.
        /// </summary>
        /// <param name="designer">Designer</param>
        /// <returns>UIElement</returns>
        UIElement MovePrevious(IDesignerSurface designer);

        /// <summary>
        /// MoveTo
        /// </summary>
        /// <param name="designer">Designer</param>
        /// <param name="value">Value</param>
        /// <returns>UIElement</returns>
        UIElement MoveTo(IDesignerSurface designer, string value);

    }
}
