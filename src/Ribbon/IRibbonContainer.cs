using Welbetor.IA.iPCS.Platform.View.CWF.Ribbon;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Ribbon
{
    /// <summary>
    /// リボンインタフエース
    /// </summary>
    public interface IRibbonContainer
    {
        /// <summary>
        /// 指定したタブにグループを追加する。
        /// </summary>
        /// <param name="group">グループ</param>
        /// <param name="tab">タブ</param>
        void AttachGroupToTab(Group group, TabType tab);

        /// <summary>
        /// 指定したタブのグループを挿入する
        /// </summary>
        void InsertGroupToTab(Group group, TabType tab, int index);

        /// <summary>
        /// 指定したタブ内のグループを削除する。
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="tabType"></param>
        void RemoveGroup(string groupName, TabType tabType);

        /// <summary>
        /// リボンにタブを登録する（抽象化レイヤー用仮実装。すべてのタブはRegionManager経由ですでに登録済み）
        /// </summary>
        void RegisterTab(Tab tab, TabType tabType);

        /// <summary>
        /// 指定タブを除去する。
        /// </summary>
        /// <param name="tabType"></param>
        void RemoveTab(TabType tabType);

        /// <summary>
        /// グループを取得する
        /// </summary>
        /// <param name="groupName">グループ名</param>
        /// <param name="tabType">タブタイプ</param>
        /// <returns>グループ</returns>
        Group GetGroup(string groupName, TabType tabType);

        /// <summary>
        /// リボンを隠す
        /// </summary>
        void Minimize();
    }
}
