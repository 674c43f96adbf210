using System;
using System.Collections.Generic;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer
{
    /// <summary>
    /// Puts a designer's extension services into serialize mode and takes them out again.
    /// </summary>
    public static class DesignerHelper
    {
        /// <summary>
        /// Reset is called first, so the enumerator passed here can be passed to EndSerialize again.
        /// </summary>
        public static void BeginSerialize(IEnumerator<IDesignerExtensionService> services)
        {
            ForEach(services, service => service.BeginSerialize());
        }

        /// <summary>
        /// Reset is called first, so the enumerator that BeginSerialize walked reaches every service.
        /// </summary>
        public static void EndSerialize(IEnumerator<IDesignerExtensionService> services)
        {
            ForEach(services, service => service.EndSerialize());
        }

        private static void ForEach(IEnumerator<IDesignerExtensionService> services, Action<IDesignerExtensionService> action)
        {
            services.Reset();
            while (services.MoveNext())
            {
                action(services.Current);
            }
        }
    }
}
