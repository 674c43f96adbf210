/*
 * Declares three attached properties for a graphic file's root canvas: its file type, its refresh
 * rate and its scaling mode. Each has a static Get and Set pair that reads or writes the value on
 * any DependencyObject. An element where a property was never set returns that property's
 * registered default: null, 0.0 and NoScale.
 */
using System.Windows;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common
{
    /// <summary>
    /// Attached properties that a graphic file keeps on its root canvas.
    /// </summary>
    public static class GraphicFileProperties
    {
        /// <summary>
        /// How the graphic is scaled when it is shown.
        /// </summary>
        public enum ScaleMode
        {
            /// <summary>
            /// Being 0, this is also the value that default(ScaleMode) gives.
            /// </summary>
            NoScale = 0,
        }

        /// <summary>
        /// The default of null means GetGraphicFileType returns null on a canvas that never had a
        /// type set.
        /// </summary>
        public static readonly DependencyProperty GraphicFileTypeProperty = DependencyProperty.RegisterAttached(
            "GraphicFileType", typeof(string), typeof(GraphicFileProperties), new PropertyMetadata(null));

        /// <summary>
        /// The default is written as 0.0 because WPF requires the metadata default to match the
        /// registered type, and an int 0 would make the registration throw.
        /// </summary>
        public static readonly DependencyProperty RefreshRateProperty = DependencyProperty.RegisterAttached(
            "RefreshRate", typeof(double), typeof(GraphicFileProperties), new PropertyMetadata(0.0));

        public static readonly DependencyProperty ScalingModeProperty = DependencyProperty.RegisterAttached(
            "ScalingMode", typeof(ScaleMode), typeof(GraphicFileProperties), new PropertyMetadata(ScaleMode.NoScale));

        public static string GetGraphicFileType(DependencyObject element)
        {
            return (string)element.GetValue(GraphicFileTypeProperty);
        }

        public static void SetGraphicFileType(DependencyObject element, string value)
        {
            element.SetValue(GraphicFileTypeProperty, value);
        }

        public static double GetRefreshRate(DependencyObject element)
        {
            // Unboxing straight to double works because both the registered type and the default
            // are double.
            return (double)element.GetValue(RefreshRateProperty);
        }

        public static void SetRefreshRate(DependencyObject element, double value)
        {
            element.SetValue(RefreshRateProperty, value);
        }

        public static ScaleMode GetScalingMode(DependencyObject element)
        {
            return (ScaleMode)element.GetValue(ScalingModeProperty);
        }

        public static void SetScalingMode(DependencyObject element, ScaleMode value)
        {
            element.SetValue(ScalingModeProperty, value);
        }
    }
}
