namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer.Component
{
    /// <summary>
    /// Information about a component offered by a stencil.
    /// </summary>
    public interface IComponentInformation
    {
    }
}
