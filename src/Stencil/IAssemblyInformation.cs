using System;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    /// アセンブリ情報のインタフェースです。
    /// </summary>
    public interface IAssemblyInformation
    {
        #region Properties
        /// <summary>
        /// アセンブリのタイプを取得または設定します。
        /// </summary>
        Type AssemblyType { get; set; }
        #endregion
    }
}
