/*
 * Carries one stencil information object to stencil event handlers. It is stored unchecked when
 * constructed and is read-only afterwards.
 */
using System;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    ///　ステンシルイベント引数を格納するクラスです。
    /// </summary>
    public class StencilEventArgs : EventArgs
    {
        private IStencilInformation stencil;

        public StencilEventArgs(IStencilInformation stencil)
        {
            this.stencil = stencil;
        }

        public IStencilInformation Stencil
        {
            get { return this.stencil; }
        }
    }
}
