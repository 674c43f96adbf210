namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.FindReplace
{
    using System.Windows;
    using System.Windows.Markup;

    /// <summary>
    /// Property searcher
    /// </summary>
    public interface IPropertySearcher
    {
        /// <summary>
        /// Initializes search via the target component.
        /// </summary>
        /// <param name="component">Target component.</param>
        /// <param name="moveToEnd">True if the first search is reversed.</param>
        void Initialize(UIElement component, bool moveToEnd);

        /// <summary>
        /// Property info
        /// </summary>
        IPropertyInfo Current { get; }

        /// <summary>
        /// Move to the next hit.
        /// </summary>
        /// <returns>Hit value.</returns>
        bool MoveNext();

        /// <summary>
        /// Move to the previous hit
        /// </summary>
        /// <returns>Hit value</returns>
        bool MovePrevious();
    }
}
