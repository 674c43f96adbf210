/*
 * Designer mode that always reports part editing, like ContentEditorMode, but with constructors
 * for the read-only flag; the parameterless one leaves it false. Both the flag and Tag stay
 * settable afterwards, and the class never reads Tag.
 */
namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer.Mode
{
    public class EditorMode : IDesignerMode
    {
        public EditorMode()
        {
            isReadOnly = false;
        }

        public EditorMode(bool isReadOnly)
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
            get { return true; }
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
