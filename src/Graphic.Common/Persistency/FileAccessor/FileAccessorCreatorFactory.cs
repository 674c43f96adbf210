using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Common.Persistency.FileAccessor
{
    /// <summary>
    /// Creates the file accessor for a kind of access.
    /// </summary>
    public class FileAccessorCreatorFactory
    {
        public IFileAccessor GetFileAccessor(FileAccessorType type)
        {
            switch (type)
            {
                case FileAccessorType.UI:
                    return new UIFileAccessor();
                default:
                    throw new ArgumentOutOfRangeException("type", type, "Unknown file accessor type.");
            }
        }
    }
}
