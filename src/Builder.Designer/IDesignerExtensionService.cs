namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer
{
    /// <summary>
    /// A service that extends a designer and takes part in saving its canvas.
    /// </summary>
    public interface IDesignerExtensionService
    {
        /// <summary>
        /// Enters serialize mode, before the designer's canvas is written.
        /// </summary>
        void BeginSerialize();

        /// <summary>
        /// Leaves serialize mode, after the designer's canvas is written.
        /// </summary>
        void EndSerialize();
    }
}
