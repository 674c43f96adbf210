/*
 * Pairs a file type identifier with the name shown for it to the user. Both strings are set once
 * in the constructor and cannot change afterwards.
 */
using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    public class GraphicFileType
    {
        private string type;
        private string displayName;

        public GraphicFileType(string type, string displayName)
        {
            this.type = type;
            this.displayName = displayName;
        }

        public string Type
        {
            get { return type; }
        }

        public string DisplayName
        {
            get { return displayName; }
        }
    }
}
