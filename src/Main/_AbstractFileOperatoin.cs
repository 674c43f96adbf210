/*
 * Base for file operations on designer containers: load, new, save, save as, close, rename and
 * delete, each with a capability check where one exists. Every member is virtual with a default
 * that refuses. Checks and actions return false, New returns null, and Rename and Delete do
 * nothing, so a subclass overrides only the operations it supports.
 */
using System;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    public abstract class _AbstractFileOperatoin
    {
        #region Virtual function to implemnet
        public virtual bool Load(OpenCommandArgs args)
        {
            return false;
        }

        /// <summary>
        /// A null result means that no container was created.
        /// </summary>
        public virtual IDesignerContainer New(NewCommandArgs args)
        {
            return null;
        }

        public virtual bool CanSave(IDesignerContainer container)
        {
            return false;
        }

        public virtual bool Save(IDesignerContainer container)
        {
            return false;
        }

        public virtual bool CanSaveAs(IDesignerContainer container)
        {
            return false;
        }

        public virtual bool SaveAs(IDesignerContainer container, Uri newPath)
        {
            return false;
        }

        public virtual bool Close(IDesignerContainer container)
        {
            return false;
        }

        public virtual bool CanRename(RenameCommandArgs args)
        {
            return false;
        }

        public virtual void Rename(RenameCommandArgs args)
        {
        }

        public virtual bool CanDelete(DeleteCommandArgs args)
        {
            return false;
        }

        public virtual void Delete(DeleteCommandArgs args)
        {
        }

        #endregion
    }
}
