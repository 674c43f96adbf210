namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.FindReplace
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Interface IFindReplaceConfigurationService. 
    /// </summary>
    public interface IFindReplaceConfigurationService
    {
        #region Property
        /// <summary>
        /// Get/Set HistorySize.
        /// </summary>
        int HistorySize { get; set; }

        #endregion

        #region Method

        /// <summary>
        /// Register a find location to the system.
        /// </summary>
        /// <param name="location">Location instance.</param>
        void RegisterFindLocation(IFindLocation location);

        /// <summary>
        ///　Register a goto category to the system.
        /// </summary>
        /// <param name="category">Category instance </param>
        void RegisterGoToCategory(IGoToCategory category);

        /// <summary>
        /// Gets the Find and Replace locations.
        /// </summary>
        /// <returns>Get current location list.</returns>
        IList<IFindLocation> GetFindLocations();

        /// <summary>
        /// Returns GoTo categories.
        /// </summary>
        /// <returns>Get IGoToCategory array.</returns>
        IList<IGoToCategory> GetGoToCategories();

        /// <summary>
        ///　Register cache cleanup handlers
        /// </summary>
        /// <param name="handler">Target handler.</param>
        void RegisterCacheCleanupHandler(EventHandler handler);

        /// <summary>
        /// Unregister cache cleanup handlers
        /// </summary>
        /// <param name="handler">Target handler.</param>
        void UnregisterCacheCleanupHandler(EventHandler handler);

        /// <summary>
        /// Gets the registered cache cleanup handlers
        /// </summary>
        /// <returns>Handlers</returns>
        EventHandler GetRegisteredCleanupHandlers();
        #endregion

    }
}
