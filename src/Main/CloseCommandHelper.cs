using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// Works out which container to close and whether the close is forced.
    /// </summary>
    public class CloseCommandHelper
    {
        /// <summary>
        /// Shared static flag: it stays set until reset and forces every close command meanwhile.
        /// </summary>
        private static bool isForced = false;

        /// <summary>
        /// When "IsForcedClose" property in CloseCommandArgs changes to be "true", 
        /// you should not modify "IsForcedClose" by calling CloseCommandHelper.IsForced
        /// before the CloseCommand finished.
        /// It's recommanded that use "IsFoeced" set funtion rather than CloseCommandArgs
        /// to modify forcing attribute
        /// </summary>
        public static bool IsForced
        {
            get { return CloseCommandHelper.isForced; }
            set { CloseCommandHelper.isForced = value; }
        }

        /// <summary>
        /// get valid IDesignerContainer to close
        /// </summary>
        public static IDesignerContainer GetContainer(IDesignerContainerService containerService, CloseCommandArgs cmd)
        {
            IDesignerContainer container;

            if (cmd != null)
            {
                // Container should not be null,otherwise FocusedDesigner would be used
                container = cmd.Tag as IDesignerContainer;

                if (container == null)
                {
                    container = containerService.FocusedDesigner;
                }
            }
            else
            {
                container = containerService.FocusedDesigner;
            }

            return container;
        }

        /// <summary>
        /// get whether forced close operation or not
        /// </summary>
        public static bool GetIsFoeced(CloseCommandArgs cmd)
        {
            if (IsForced)
            {
                return IsForced;
            }

            bool isFoeced = false;

            if (cmd != null)
            {
                isFoeced = cmd.IsForcedClose;
            }
            else
            {
                // Close command is called directly, forcing attribut should be false
                isFoeced = false;
            }

            return isFoeced;
        }
    }
}
