namespace Welbetor.IA.iPCS.Platform.View.Graphic.Common.Persistency.FileAccessor
{
    /// <summary>
    /// Kinds of file accessor that FileAccessorCreatorFactory creates.
    /// </summary>
    public enum FileAccessorType
    {
        /// <summary>
        /// Graphic files as XAML canvases, for the designer UI.
        /// </summary>
        UI = 0,
    }
}
