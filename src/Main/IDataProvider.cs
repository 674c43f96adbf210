using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;
using System.Windows;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// Data Provider interface
    /// </summary>
    public interface IDataProvider
    {
        /// <summary>
        /// Initializes the specified designer surface.
        /// </summary>
        /// <param name="designerSurface">The designer surface.</param>
        /// <param name="additionalInformation">The additional information.</param>
        void Initialize(IDesignerSurface designerSurface, object additionalInformation);

        /// <summary>
        /// Gets export data from the specified component.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <param name="data">The data.</param>
        void Get(UIElement component, ExportImportProviderData data);

        /// <summary>
        /// Sets import data from the specified data provider data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        bool Set(ExportImportProviderData data);
    }
}
