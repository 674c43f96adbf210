using System.Windows.Controls;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.GrFileRevUpEngine.DataModel;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Common.Persistency
{
    /// <summary>
    /// An open graphic file: its root canvas, where its backup is kept, and how it was updated.
    /// </summary>
    public interface IFileObject
    {
        /// <summary>
        /// Root canvas of the file: filled by Read, written by Write and Copy.
        /// </summary>
        Canvas MainCanvas { get; set; }

        /// <summary>
        /// Absolute path of the file that keeps the previous content when writing with backup.
        /// </summary>
        string BackupFileName { get; }

        /// <summary>
        /// Whether the file's revision was updated when it was opened.
        /// </summary>
        GrUpdateResult FileUpdateResult { get; }
    }
}
