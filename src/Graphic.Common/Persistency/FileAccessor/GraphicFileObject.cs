using System.IO;
using System.Windows.Controls;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.GrFileRevUpEngine.DataModel;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Common.Persistency.FileAccessor
{
    /// <summary>
    /// A graphic file opened by UIFileAccessor: its path and the stream that holds it open.
    /// </summary>
    internal class GraphicFileObject : IFileObject
    {
        /// <summary>
        /// The backup of a file stands beside it, under its name with this extension added.
        /// </summary>
        private const string BackupExtension = ".bak";

        public GraphicFileObject(string fileName, FileStream stream)
        {
            FileName = fileName;
            Stream = stream;
        }

        public string FileName { get; set; }

        /// <summary>
        /// The open stream, or null once the file is closed.
        /// </summary>
        public FileStream Stream { get; set; }

        public Canvas MainCanvas { get; set; }

        public string BackupFileName
        {
            get { return FileName + BackupExtension; }
        }

        public GrUpdateResult FileUpdateResult
        {
            get { return GrUpdateResult.NotUpdated; }
        }
    }
}
