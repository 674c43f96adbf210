namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.FindReplace
{
    /// <summary>
    /// Prpoerty Info
    /// </summary>
    public interface IPropertyInfo
    {
        /// <summary>
        /// Name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Value
        /// </summary>
        string Value { get; }
    }
}
