using System.IO;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Common.Persistency.FileAccessor
{
    /// <summary>
    /// Opens, reads, writes and manages graphic files through file objects.
    /// </summary>
    public interface IFileAccessor
    {
        /// <summary>
        /// Opens the file and holds it open with the given access and share until Close.
        /// </summary>
        IFileObject Open(string path, FileMode mode, FileAccess access, FileShare share);

        /// <summary>
        /// Opens an existing file, as Open with FileMode.Open.
        /// </summary>
        IFileObject Open(string path, FileAccess access, FileShare share);

        /// <summary>
        /// Reads the file's content into the MainCanvas of the same file object.
        /// </summary>
        void Read(ref IFileObject fileObj);

        /// <summary>
        /// Replaces the file's content with MainCanvas; with backup, the previous content is first
        /// kept in BackupFileName.
        /// </summary>
        void Write(IFileObject fileObj, bool withBackUp);

        /// <summary>
        /// Releases the file; closing twice does nothing more.
        /// </summary>
        void Close(IFileObject fileObj);

        /// <summary>
        /// Deletes the file.
        /// </summary>
        void Remove(IFileObject fileObj);

        /// <summary>
        /// Writes the file object's MainCanvas to the target path.
        /// </summary>
        void Copy(IFileObject fileObj, string targetPath);

        /// <summary>
        /// Moves the file to the new path.
        /// </summary>
        void Rename(IFileObject fileObj, string newPath);

        /// <summary>
        /// Loads the file at the source path into the target's MainCanvas.
        /// </summary>
        void Import(string sourcePath, IFileObject target);
    }
}
