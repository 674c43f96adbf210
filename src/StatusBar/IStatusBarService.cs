/*
 * Declares three settable values that implementations show on the status bar. One is the
 * application-wide status text. The others are the designer container the status refers to and
 * that designer's own status text.
 */
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.StatusBar
{
    /// <summary>
    /// StatusBarサービスインターフェース
    /// </summary>
    public interface IStatusBarService
    {
        /// <summary>
        /// Applicationのステータス
        /// </summary>
        string ApplicationStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 現在のデザイナ
        /// </summary>
        IDesignerContainer CurrentDesigner
        {
            get;
            set;
        }

        /// <summary>
        /// 現在のデザイナのステータス
        /// </summary>
        string CurrentDesignerStatus
        {
            get;
            set;
        }
    }
}
