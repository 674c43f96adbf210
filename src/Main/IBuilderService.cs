using System;
using System.Collections.Generic;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// Contains information that Builder can link to other applications.
    /// </summary>
    public interface IBuilderService
    {
        #region Properties
        /// <summary>
        /// Get and Set LinkedPart Folder.
        /// </summary>
        Uri LinkedPartFolder { get; set; }

        /// <summary>
        /// Get and Set Default File Extension.
        /// </summary>
        string DefaultFileExtension { get; set; }

        /// <summary>
        /// Get and Set Default File System Place.
        /// </summary>
        Uri DefaultFileSystemPlace { get; set; }

        /// <summary>
        /// Get and Set Default File User Place.
        /// </summary>
        Uri DefaultFileUserPlace { get; set; }

        /// <summary>
        /// Get Supported Default Files.
        /// </summary>
        ICollection<string> GetSupportedDefaultFiles();

        /// <summary>
        /// Add Supported Default File
        /// </summary>
        /// <param name="fileExt">fileExt</param>
        void AddSupportedDefaultFile(string fileExt);

        /// <summary>
        /// Get and Set Command Line
        /// </summary>
        ICommandLineParser CommandLine { get; set; }

        /// <summary>
        /// Get and Set ShouldHandleClosing
        /// </summary>
        bool ShouldHandleClosing { get; set; }

        /// <summary>
        /// Get and Set Enabled File Operations
        /// </summary>
        bool IsEnabledFileOperations { get; set; }
        #endregion
    }
}
