namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands
{
    /// <summary>
    /// Arguments of the close command.
    /// </summary>
    public class CloseCommandArgs
    {
        /// <summary>
        /// The designer container to close, or anything else for the focused one.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// True when the container is closed without asking to save it.
        /// </summary>
        public bool IsForcedClose { get; set; }
    }
}
