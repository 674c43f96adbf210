using System.Collections.Generic;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// Interface File export and Import Special Handler
    /// </summary>
    public interface IFileExportImportSpecialHandler
    {
        /// <summary>
        /// Generates the validation error message.
        /// </summary>
        /// <param name="data">The raw data.</param>
        /// <param name="additionalInformation">The additional information.</param>
        /// <returns></returns>
        IList<string> GenerateValidationErrorMessage(ExportImportProviderData data, object additionalInformation);

        /// <summary>
        /// Validates the and normalize raw imported data.
        /// </summary>
        /// <param name="data">The raw data.</param>
        /// <param name="additionalInformation">The additional information.</param>
        /// <param name="processedDataList">The processed data list.</param>
        /// <param name="erroneousDataList">The erroneous data list.</param>
        /// <param name="additionalErrorInformation">The additional error information that are required for corresponding display component</param>
        bool PreProcessRawImportedData(ExportImportProviderData data, object additionalInformation, out IList<ExportImportProviderData> processedDataList, out IList<ExportImportProviderData> erroneousDataList, out IList<object> additionalErrorInformation);

        /// <summary>
        /// Validates the and convert raw data to be exported.
        /// </summary>
        /// <param name="data">The raw data.</param>
        /// <param name="processedDataList">The processed data list.</param>
        bool PostProcessRawDataToBeExported(ExportImportProviderData data, out IList<ExportImportProviderData> processedDataList);
    }
}
