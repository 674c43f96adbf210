using System.Collections;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// Defines the properties required for a CommandLineParser implementation.
    /// </summary>
    public interface ICommandLineParser
    {
        #region Properties

        /// <summary>
        /// Gets the original command line string when application is opened .
        /// </summary>
        string Original { get; }

        /// <summary>
        /// Gets a value indicating if the command line string is valid.
        /// </summary>
        bool IsValidate { get; }

        /// <summary>
        /// Gets a Hashtable containing the arguments and values from the command line.
        /// </summary>
        Hashtable Args { get; }

        /// <summary>
        /// FilePath
        /// </summary>
        string FilePath { get; }

        #endregion
    }

}
