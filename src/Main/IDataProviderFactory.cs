using System.Collections.Generic;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// Interface IDataProviderFactory
    /// </summary>
    public interface IDataProviderFactory
    {
        /// <summary>
        /// Gets the provider list.
        /// </summary>
        /// <value>The provider list.</value>
        IList<IDataProvider> ProviderList { get; }
    }
}
