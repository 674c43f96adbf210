using System.Windows.Controls;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    ///　StencilManagerのインタフェースです。
    /// </summary>
    public interface IStencilManager
    {
        /// <summary>
        /// 初期化を行います。
        /// </summary>
        void Initialize();

        /// <summary>
        ///　ステンシルローダを返します。
        /// </summary>
        IStencilLoader Loader { get; }

        /// <summary>
        /// 新規にステンシルを作成します。
        /// </summary>
        /// <param name="name">ステンシル名</param>
        /// <param name="description">説明</param>
        /// <param name="path">パス</param>
        /// <param name="addToUserSettings">使用可能ステンシルに追加するかどうか</param>
        void CreateStencil(string name, string description, string path, bool addToUserSettings);

        /// <summary>
        /// 指定したステンシルを読み込みます。
        /// </summary>
        /// <param name="path">パス名</param>
        /// <param name="addToUserSettings">使用可能ステンシルに追加するかどうか</param>
        /// <param name="isBuiltIn">ビルドイン用かどうか</param>
        void LoadStencil(string path, bool addToUserSettings, bool isBuiltIn);

        /// <summary>
        /// ステンシルを保存します。
        /// </summary>
        /// <param name="infoStencil">ステンシル情報</param>
        void SaveStencil(IStencilInformation infoStencil);

        /// <summary>
        /// ステンシルを閉じます。
        /// </summary>
        /// <param name="infoStencil">ステンシル情報</param>
        void CloseStencil(IStencilInformation infoStencil);

        /// <summary>
        /// コンポーネントを指定したステンシルに追加します。
        /// </summary>
        /// <param name="infoStencil">ステンシル情報</param>
        /// <param name="infoComponent">コンポーネント情報</param>
        void AddComponent(IStencilInformation infoStencil, IComponentInformationEx infoComponent);

        /// <summary>
        /// Copy Paste Component
        /// </summary>
        /// <param name="infoStencil">ステンシル情報</param>
        /// <param name="infoComponent">コンポーネント情報</param>
        void CopyPasteComponent(IStencilInformation infoStencil, IComponentInformationEx infoComponent);

        /// <summary>
        /// コンポーネントをそれが属すステンシルから削除します。
        /// </summary>
        /// <param name="infoComponent">コンポーネント情報</param>
        void RemoveComponent(IComponentInformationEx infoComponent);
    }
}
