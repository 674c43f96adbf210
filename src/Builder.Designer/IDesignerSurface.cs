using System.Windows.Controls;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer
{
    /// <summary>
    /// A designer's surface: the canvas being edited and the services around it.
    /// </summary>
    public interface IDesignerSurface
    {
        /// <summary>
        /// Root canvas of the graphic being edited.
        /// </summary>
        Canvas RootCanvas { get; }

        /// <summary>
        /// Services of this designer.
        /// </summary>
        IDesignerServiceManager ServiceManager { get; }
    }
}
