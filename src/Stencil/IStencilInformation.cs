using System;
using System.Collections.Generic;

/// <summary>
/// このファイル内で提供されるクラスはパーツ用インタフェースで提供しているため
/// 変更しない事。
/// </summary>
namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    /// ステンシル情報の変更通知用ハンドラです。
    /// </summary>
    public delegate void StencilChangedEventHandler(object sender, StencilEventArgs args);

    /// <summary>
    /// ステンシルイベントに使用するハンドラーです。
    /// </summary>
    public delegate void StencilEventHandler(object sender, StencilEventArgs args);

    /// <summary>
    /// ステンシル情報を格納するインタフェースです。
    /// </summary>
    public interface IStencilInformation : ICloneable
    {
        #region Event Definition
        /// <summary>
        /// Raised when the stencil's information changes; handlers receive the stencil in
        /// StencilEventArgs.
        /// </summary>
        event StencilChangedEventHandler StencilChanged;
        #endregion

        #region Properties

        /// <summary>
        /// 表示名称を取得または設定します。
        /// </summary>
        string DisplayName { get; set; }

        /// <summary>
        /// 表示説明を取得または設定します。
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// 読み取り専用かどうか
        /// </summary>
        bool IsReadOnly { get; set; }

        /// <summary>
        /// パスを取得または設定します。
        /// </summary>
        string Path { get; set; }

        /// <summary>
        /// セーブが必要かどうか
        /// </summary>
        bool IsModified { get; set; }

        /// <summary>
        /// デフォルトのパスかどうか
        /// </summary>
        bool IsDefaultPath { get; set; }

		/// <summary>
        ///　コンポーネントをソートするかどうかを取得または設定します。
        /// </summary>
		bool ShouldSort{ get; set; }

        /// <summary>
        ///　コンポーネントリストを返します。
        /// </summary>
        IList<IComponentInformationEx> Components { get; }
        #endregion
    }
}
