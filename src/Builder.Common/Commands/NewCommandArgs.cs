namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands
{
    /// <summary>
    /// Arguments of the new command.
    /// </summary>
    public class NewCommandArgs
    {
    }
}
