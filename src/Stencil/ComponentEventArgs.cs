/*
 * Carries one component information object to component event handlers. It is stored as given in
 * the constructor, null included, and can only be read afterwards.
 */
using System;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    ///　コンポーネントイベント引数を格納するクラスです。
    /// </summary>
    public class ComponentEventArgs : EventArgs
    {
        private IComponentInformationEx component;

        public ComponentEventArgs(IComponentInformationEx component)
        {
            this.component = component;
        }

        public IComponentInformationEx Component
        {
            get { return this.component; }
        }
    }
}
