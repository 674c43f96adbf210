namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common
{
    /// <summary>
    /// File name extensions of the files the builder reads, with the leading dot.
    /// </summary>
    public static class FileExtensions
    {
        public const string XAML = ".xaml";
    }
}
