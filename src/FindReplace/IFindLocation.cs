namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.FindReplace
{
    /// <summary>
    /// The search location using by Find/Replace engine.
    /// </summary>
    public interface IFindLocation
    {
        /// <summary>
        /// Gets name.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Creates a Properties Serach with the location.
        /// </summary>
        /// <returns>Created Searcher.</returns>
        IPropertySearcher CreateSearcher();

        /// <summary>
        /// Creates a Properties Replacer with this location.
        /// </summary>
        /// <returns>Created Replacer.</returns>
        IPropertyReplacer CreateReplacer();
    }
}
