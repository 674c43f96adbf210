namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands
{
    /// <summary>
    /// Arguments of the delete command.
    /// </summary>
    public class DeleteCommandArgs
    {
    }
}
