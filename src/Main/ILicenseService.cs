using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// Interface ILicenseService
    /// </summary>
    public interface ILicenseService
    {
        /// <summary>
        /// Check the current user has the license to read/write this file.
        /// </summary>
        /// <param name="path">The path.</param>
        void CheckLicense(Uri path);
    }
}
