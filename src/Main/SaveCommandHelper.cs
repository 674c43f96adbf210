/*
 * Picks the designer container a save command acts on. The command's Tag is used when it holds an
 * IDesignerContainer; otherwise the focused designer is used. The result can be null when neither
 * is set.
 */
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    public class SaveCommandHelper
    {
        public static IDesignerContainer GetContainer(IDesignerContainerService containerService, SaveCommandArgs cmd)
        {
            IDesignerContainer container = null;
            if (cmd != null)
                container = cmd.Tag as IDesignerContainer;

            if (container == null)
                container = containerService.FocusedDesigner;

            return container;
        }
    }
}
