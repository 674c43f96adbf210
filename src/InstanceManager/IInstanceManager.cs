namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.InstanceManager
{
    /// <summary>
    /// Interface IInstanceManager
    /// </summary>
    public interface IInstanceManager
    {
        /// <summary>
        /// If the system is not opened with appropriate file, the additional condidates filenames 
        /// that can be opened is shown.
        /// </summary>
        /// <returns>True if any files are opened.</returns>
        bool OpenFileInAppropriateInstance();
    }
}
