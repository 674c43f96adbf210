using System.Windows;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.FindReplace
{
    /// <summary>
    /// Replacer for update processing.
    /// </summary>
    public interface IPropertyReplacer
    {
        /// <summary>
        /// Sets the component.
        /// </summary>
        /// <param name="component">Target Component.</param>
        void Initialize(UIElement component);

        /// <summary>
        /// Replaces the specified property information.
        /// </summary>
        /// <param name="propertyInfo">PropertyInfo.</param>
        /// <param name="replacement">Replace.</param>
        void Replace(IPropertyInfo propertyInfo, string replacement);
    }
}
