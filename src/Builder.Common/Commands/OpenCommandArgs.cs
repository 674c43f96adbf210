namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands
{
    /// <summary>
    /// Arguments of the open command.
    /// </summary>
    public class OpenCommandArgs
    {
    }
}
