namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Ribbon
{
    /// <summary>
    /// Tab Type
    /// </summary>
    public enum TabType : int
    {
        /// <summary>
        /// 「ホームタブ」を指します
        /// </summary>
        Home = 0,
        /// <summary>
        /// 「ファイルタブ」を指します
        /// </summary>
        File,
        /// <summary>
        /// 「編集タブ」を指します
        /// </summary>
        Edit,
        /// <summary>
        /// 「表示タブ」を指します
        /// </summary>
        View,
        /// <summary>
        /// 「挿入タブ」を指します
        /// </summary>
        Insert,
        /// <summary>
        /// 「ツールタブ」を指します
        /// </summary>
        Tools,
        /// <summary>
        /// 「ヘルプタブ」を指します
        /// </summary>
        Help
    };
}
