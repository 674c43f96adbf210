using System.Collections.Generic;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer
{
    /// <summary>
    /// Holds the services of one designer.
    /// </summary>
    public interface IDesignerServiceManager
    {
        /// <summary>
        /// The designer's extension services.
        /// </summary>
        IEnumerator<IDesignerExtensionService> ExtentionServices { get; }

        /// <summary>
        /// Returns the designer's service of the given type.
        /// </summary>
        T LookUpService<T>();
    }
}
