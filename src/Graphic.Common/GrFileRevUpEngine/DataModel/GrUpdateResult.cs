namespace Welbetor.IA.iPCS.Platform.View.Graphic.Common.GrFileRevUpEngine.DataModel
{
    /// <summary>
    /// What happened to a graphic file's format revision when it was opened.
    /// </summary>
    public enum GrUpdateResult
    {
        /// <summary>
        /// The file was read as it is; its revision was not updated.
        /// </summary>
        NotUpdated = 0,
    }
}
