using System;
using System.IO;
using System.Windows.Controls;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main;

namespace GraphicFileExample
{
    /// <summary>
    /// Does what a host does with a graphic file: open it read-write, read its canvas, write it back
    /// with a backup, and close it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: GraphicFileExample <canvas.xaml>");
                return 2;
            }

            var path = new Uri(Path.GetFullPath(args[0]));
            var broker = new GraphicFileAccessBroker();
            broker.Open(path, true);
            try
            {
                Canvas canvas = broker.Read(path);
                Console.WriteLine("children: " + canvas.Children.Count);

                broker.Write(path, canvas, true);
                Console.WriteLine("backup exists: " + File.Exists(broker.GetFileObject(path).BackupFileName));
            }
            finally
            {
                broker.Close(path);
            }
            return 0;
        }
    }
}
