namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    /// コンポーネントイベントに使用するハンドラーです。
    /// </summary>
    public delegate void ComponentEventHandler(object sender, ComponentEventArgs args);

    /// <summary>
    /// コンポーネント情報の通知用ハンドラです。
    /// </summary>
    public delegate void ComponentChangedEventHandler(object sender, ComponentEventArgs args);
}
