namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer
{
    /// <summary>
    /// Information that a group of components carries.
    /// </summary>
    public interface IGroupInformation
    {
    }
}
