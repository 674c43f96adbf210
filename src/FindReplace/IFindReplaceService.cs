namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.FindReplace
{
    /// <summary>
    /// Find/Replace service. Providing R2.6 CMD_FindReplace functions.
    /// </summary>
    public interface IFindReplaceService
    {
        /// <summary>
        /// Find property.
        /// </summary>
        void Find();

        /// <summary>
        /// Find next hit.
        /// </summary>
        void FindNext();

        /// <summary>
        /// Find previous hit.
        /// </summary>
        void FindPrevious();

        /// <summary>
        /// Replace current hit (if found selected) or starts find dialog.
        /// </summary>
        void Replace();

        /// <summary>
        /// Switch to the next category. The category type is IGoToCategory.
        /// </summary>
        void GoTo();
    }
}
