namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Message
{
    /// <summary>
    /// Interface IMessageService
    /// </summary>
    public interface IMessageService
    {
        /// <summary>
        /// フレームワークでサポートするメッセージ表示内容を表示させる
        /// </summary>
        /// <param name="message">message</param>
        void DisplayMessage(string message);

        /// <summary>
        /// 表示しているメッセージをクリアする
        /// </summary>
        void Clear();
    }
}
