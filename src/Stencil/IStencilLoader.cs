using System.Collections.Generic;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    ///　StencilLoaderのインタフェースです。
    /// </summary>
    public interface IStencilLoader
    {
        #region Event Handler
        /// <summary>
        ///　ステンシルを開いた時のイベントです。
        /// </summary>
        event StencilEventHandler StencilOpened;

        /// <summary>
        ///　ステンシルを閉じたときのイベントです。
        /// </summary>
        event StencilEventHandler StencilClosed;

        /// <summary>
        ///　コンポーネントを追加した時のイベントです。
        /// </summary>
        event ComponentEventHandler ComponentAdded;

        /// <summary>
        ///　コンポーネントを削除した時のイベントです。
        /// </summary>
        event ComponentEventHandler ComponentRemoved;
        #endregion

        #region Method

        /// <summary>
        /// ステンシルの中にコンポーネントがあるかどうかを返します。
        /// </summary>
        /// <param name="infoComponent">対象となるコンポーネント</param>
        /// <returns>コンポーネントがステンシルに含まれている場合はtrue,そうでない場合はfalse</returns>
        bool HasStencil(IComponentInformationEx infoComponent);

        /// <summary>
        /// 対象となるコンポーネントが含まれるステンシルを返します。
        /// </summary>
        /// <param name="infoComponent">対象となるコンポーネント</param>
        /// <returns>ステンシル情報</returns>
        IStencilInformation GetStencil(IComponentInformationEx infoComponent);
        #endregion

        #region Properties

        /// <summary>
        ///　開いているステンシルの情報を返します。
        /// </summary>
        IList<IStencilInformation> Stencils { get; }
        #endregion
    }
}
