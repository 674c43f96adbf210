using System.Collections.Generic;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// File Export Import interface
    /// </summary>
    public interface IFileExportImport
    {
        /// <summary>
        /// Initializes the specified data provider factory.
        /// </summary>
        /// <param name="dataProviderFactory">The data provider factory.</param>
        /// <param name="specialHandler">The special handler.</param>
        void Initialize(IDataProviderFactory dataProviderFactory, IFileExportImportSpecialHandler specialHandler);

        /// <summary>
        /// Exports the specified designer surface.
        /// </summary>
        /// <param name="designerSurface">The designer surface.</param>
        /// <param name="filePath">The file path.</param>
        /// <param name="additionalInformation">The additional information.</param>
        void Export(IDesignerSurface designerSurface, string filePath, object additionalInformation);

        /// <summary>
        /// Imports the specified file path.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="additionalInformation">The additional information.</param>
        /// <param name="designerSurface">designerSurface</param>
        /// <returns></returns>
        IList<string> Import(string filePath, object additionalInformation, IDesignerSurface designerSurface);

        /// <summary>
        /// Gets the file extension.
        /// </summary>
        /// <value>The file extension.</value>
        string FileExtension { get; }

        /// <summary>
        /// Gets the file format supported.
        /// </summary>
        /// <value>The file format supported.</value>
        string FileFormatSupported { get; }

        /// <summary>
        /// Gets the information list.
        /// </summary>
        /// <value>The information list.</value>
        IList<string> InformationList { get; }
    }
}
