namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    /// <summary>
    /// 現在のアセンブリバージョンに合わせたImageSrcに更新するサービスのインターフェース
    /// </summary>
    public interface IImageSrcUpdateService
    {
        /// <summary>
        /// Imageパスを生成する
        /// </summary>
        /// <param name="xaml">XAML文字列</param>
        /// <returns>Imageパスを生成済の文字列</returns>
        string UpdateImageSource(string xaml);
    }
}
