using System;
using System.Windows.Controls;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer.Component;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    /// コンポーネント情報を変更通知情報を格納するクラスです。
    /// </summary>
    public interface IComponentInformationEx : IComponentInformation, ICloneable
    {
        #region Event definition
        /// <summary>
        ///　コンポーネント情報が変更された通知するためのイベント
        /// </summary>
        event ComponentChangedEventHandler ComponentChanged;

        /// <summary>
        /// Icon image of a component has been changed.
        /// </summary>
        event ComponentChangedEventHandler ComponentIconChanged;
        #endregion

        #region Properties

        /// <summary>
        ///  表示名を取得/設定します。
        /// </summary>
        string DisplayName { get; set; }

        /// <summary>
        /// 説明を取得/設定します。
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// サムネイルイメージを取得します
        /// </summary>
        Image Image { get; }

        /// <summary>
        /// 参照すべきタイプ情報（System.Type）を取得します。
        /// </summary>
        Type Type { get; }

        /// <summary>
        /// Component
        /// </summary>
        object Element { get; }
        #endregion
    }
}
