/*
 * Creates root canvases from static, settable defaults for width, height and background. It also
 * finds an open designer container whose file path equals a given Uri. The defaults are shared by
 * every caller, so changing them affects each canvas created afterwards but not canvases already
 * made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;
using System.Windows.Media;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    public class FileOperationHelper
    {
        private static double canvasWidth = 800;
        private static double canvasHeight = 600;
        /// <summary>
        /// Brushes.DarkGray is a frozen brush, so the same instance can be shared by every canvas
        /// that uses this default.
        /// </summary>
        private static Brush canvasBackground = Brushes.DarkGray;

        public static double CanvasWidth
        {
            get { return canvasWidth; }
            set { canvasWidth = value; }
        }

        public static double CanvasHeight
        {
            get { return canvasHeight; }
            set { canvasHeight = value; }
        }

        public static Brush CanvasBackground
        {
            get { return canvasBackground; }
            set { canvasBackground = value; }
        }

        /// <summary>
        /// Create a new root canvas
        /// </summary>
        /// <returns></returns>
        public static Canvas CreateNewRootCanvas()
        {
            Canvas rootCanvas = new Canvas();
            rootCanvas.Width = canvasWidth;
            rootCanvas.Height = canvasHeight;
            rootCanvas.Background = canvasBackground;
            // Centres the fixed-size canvas whenever its parent gives it more room than its own
            // size, which is 800 by 600 with the defaults.
            rootCanvas.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            rootCanvas.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            return rootCanvas;
        }

        /// <summary>
        /// Look up container with the same path
        /// </summary>
        /// <param name="containerService"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static IDesignerContainer LookUpSamePathContainer(IDesignerContainerService containerService, Uri path)
        {
            IDesignerContainer result = null;
            IEnumerator<IDesignerContainer> containers = containerService.DesignerContainers;
            while (containers.MoveNext())
            {
                // Returns the first match in the service's enumeration order. A null result means
                // no open container has this path.
                if (containers.Current.FilePath.Equals(path))
                {
                    result = containers.Current;
                    break;
                }
            }
            return result;
        }


    }
}
