namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands
{
    /// <summary>
    /// Arguments of the save command.
    /// </summary>
    public class SaveCommandArgs
    {
        /// <summary>
        /// The designer container to save, or anything else for the focused one.
        /// </summary>
        public object Tag { get; set; }
    }
}
