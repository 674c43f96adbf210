namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Message
{
    /// <summary>
    /// Interface IMessageGenerator
    /// </summary>
    public interface IMessageGenerator
    {
        /// <summary>
        /// メッセージを表示させる
        /// </summary>
        /// <param name="msgService"></param>
        void DisplayMessage(IMessageService msgService);

        /// <summary>
        /// 生成されたメッセージ
        /// </summary>
        string Message { get; }
    }
}
