using System;
using System.Collections.Generic;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    /// <summary>
    /// Interface IRecentFilesManager.
    /// </summary>
    public interface IRecentFilesManager
    {
        /// <summary>
        /// Gets the recent files.
        /// </summary>
        /// <value>The recent files.</value>
        IList<Uri> RecentFiles
        {
            // Read-only reference; changes go through UpdateRecentFiles and Reset.
            get;
        }

        /// <summary>
        /// Updates the recent files.
        /// </summary>
        /// <param name="path">Path to file.</param>
        void UpdateRecentFiles(Uri path);

        /// <summary>
        /// Reset
        /// </summary>
        void Reset();
    }
}
