/*
 * Declares two settable references: the ribbon container that handles tab and group changes, and a
 * single group exposed as ModeGroup.
 */
using Welbetor.IA.iPCS.Platform.View.CWF.Ribbon;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Ribbon
{
    /// <summary>
    /// リボンサービスのインターフェース
    /// </summary>
    public interface IRibbonService
    {
        /// <summary>
        /// リボンコンテナー
        /// </summary>
        IRibbonContainer Ribbon
        {
            get;
            set;
        }
        /// <summary>
        /// GroupMode
        /// </summary>
        Group ModeGroup
        {
            get;
            set;
        }
    }
}
