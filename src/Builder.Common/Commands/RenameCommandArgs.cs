namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands
{
    /// <summary>
    /// Arguments of the rename command.
    /// </summary>
    public class RenameCommandArgs
    {
    }
}
