using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Message
{
    /// <summary>
    /// Interface IMessageGeneratorService
    /// </summary>
    public interface IMessageGeneratorService
    {
        /// <summary>
        /// MessageGeneratorを生成する
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        IMessageGenerator Create(IDesignerContainer container);
    }
}
