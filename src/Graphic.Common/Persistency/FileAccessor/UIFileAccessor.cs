/*
 * Reads and writes XAML graphic files whose root is a Canvas. Open wraps a new FileStream in a
 * GraphicFileObject, and that stream stays open until Close, Remove or Rename disposes it. Read
 * and Write both go through that one stream, while Copy and Import use separate file calls. Read,
 * Write, Close, Remove and Rename cast the file object to GraphicFileObject, so any other
 * IFileObject makes them throw InvalidCastException.
 */
using System.IO;
using System.Text;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Common.Persistency.FileAccessor
{
    /// <summary>
    /// Accessor for graphic files stored as XAML documents whose root is a Canvas.
    /// </summary>
    internal class UIFileAccessor : IFileAccessor
    {
        public IFileObject Open(string path, FileMode mode, FileAccess access, FileShare share)
        {
            // The absolute path is what gets stored, so BackupFileName and Rename work from a full
            // name.
            string fullPath = Path.GetFullPath(path);
            return new GraphicFileObject(fullPath, new FileStream(fullPath, mode, access, share));
        }

        public IFileObject Open(string path, FileAccess access, FileShare share)
        {
            return Open(path, FileMode.Open, access, share);
        }

        public void Read(ref IFileObject fileObj)
        {
            FileStream stream = ((GraphicFileObject)fileObj).Stream;
            // Rewinds first, because an earlier Read or Write leaves the position at the end of
            // the stream.
            stream.Position = 0;
            fileObj.MainCanvas = Load(stream);
        }

        public void Write(IFileObject fileObj, bool withBackUp)
        {
            FileStream stream = ((GraphicFileObject)fileObj).Stream;
            if (withBackUp)
            {
                // The backup may be held open read-only by LockBackupFile, so it is shared.
                using (var backup = new FileStream(fileObj.BackupFileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    // Rewinding makes the backup hold the whole current file, not only what lies
                    // after the last position.
                    stream.Position = 0;
                    stream.CopyTo(backup);
                }
            }

            byte[] xaml = ToXaml(fileObj.MainCanvas);
            // Truncating first means a shorter new document leaves no tail of the old one.
            // SetLength also moves the position back to 0, so the write starts at the beginning.
            stream.SetLength(0);
            stream.Write(xaml, 0, xaml.Length);
            stream.Flush();
        }

        public void Close(IFileObject fileObj)
        {
            var graphicFile = (GraphicFileObject)fileObj;
            // The null check makes a second Close do nothing, and setting Stream to null
            // afterwards is what marks the file as closed.
            if (graphicFile.Stream != null)
            {
                graphicFile.Stream.Dispose();
                graphicFile.Stream = null;
            }
        }

        public void Remove(IFileObject fileObj)
        {
            // The file's own handle is released first, as it would keep the file from being deleted.
            Close(fileObj);
            File.Delete(((GraphicFileObject)fileObj).FileName);
        }

        public void Copy(IFileObject fileObj, string targetPath)
        {
            File.WriteAllBytes(targetPath, ToXaml(fileObj.MainCanvas));
        }

        public void Rename(IFileObject fileObj, string newPath)
        {
            var graphicFile = (GraphicFileObject)fileObj;
            Close(graphicFile);
            // After this the object has no stream, so Read or Write on it will find Stream null.
            File.Move(graphicFile.FileName, newPath);
            // The new name is made absolute, matching what Open stores.
            graphicFile.FileName = Path.GetFullPath(newPath);
        }

        public void Import(string sourcePath, IFileObject target)
        {
            // Read-only with ReadWrite sharing, so this open does not fail just because another
            // handle, such as one from Open, has the file open for writing, as long as that handle
            // allows reading.
            using (var source = new FileStream(sourcePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                target.MainCanvas = Load(source);
            }
        }

        private static Canvas Load(Stream stream)
        {
            // Parsed from a copy, so the XAML reader never closes a stream that stays open.
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            // The cast throws InvalidCastException when the XAML root is not a Canvas.
            return (Canvas)XamlReader.Load(copy);
        }

        private static byte[] ToXaml(Canvas canvas)
        {
            // Encoding.UTF8.GetBytes emits no byte-order mark, so the file holds only the XAML
            // text.
            return Encoding.UTF8.GetBytes(XamlWriter.Save(canvas));
        }
    }
}
