/*
 * Designer mode that always reports part editing. The read-only flag starts false as the field
 * default. Like Tag, it is freely settable and is not used elsewhere in the class.
 */
namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer.Mode
{
    public class ContentEditorMode : IDesignerMode
    {
        #region IDesignerMode Members

        bool readOnly;

        public bool IsReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
            }
        }

        public bool IsEditingPart
        {
            get { return true; }
        }

        object tag;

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
