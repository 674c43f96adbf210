namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer
{
    /// <summary>
    /// Z-order operations on the selection.
    /// </summary>
    public enum ZIndexOptions
    {
    }

    /// <summary>
    /// Rotations of the selection.
    /// </summary>
    public enum RotateOptions
    {
    }

    /// <summary>
    /// Flips of the selection.
    /// </summary>
    public enum FlipOptions
    {
    }

    /// <summary>
    /// Alignments of the selection.
    /// </summary>
    public enum AlignmentOptions
    {
    }

    /// <summary>
    /// Distributions of the selection.
    /// </summary>
    public enum DistributionOptions
    {
    }
}
