/*
 * Designer mode for the builder that does not edit a part: IsEditingPart is always false. The
 * read-only flag defaults to false unless the constructor is given a value, and it can be changed
 * later. Tag holds any caller object and is not read by this class.
 */
namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer.Mode
{
    public class BuilderMode : IDesignerMode
    {
        public BuilderMode()
        {
            isReadOnly = false;
        }

        public BuilderMode(bool isReadOnly)
        {
            this.isReadOnly = isReadOnly;
        }

        #region IDesignerMode Members

        private bool isReadOnly;
        public bool IsReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                isReadOnly = value;
            }
        }

        public bool IsEditingPart
        {
            get { return false; }
        }

        private object tag;
        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        #endregion
    }
}
