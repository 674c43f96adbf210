/*
 * Decides from the current selection whether point editing is possible, and which mouse strategy
 * type handles it, by reading EditPointAttribute from each selected element through
 * TypeDescriptor. The designer-surface overloads fetch the selection service and hand its
 * enumerator to the enumerator overloads. Each strategy type returned by GetEditPointMouseStrategy
 * is recorded in a static list. As a result, IsEditPointMouseStrategy recognises only strategies
 * that have already been looked up that way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer.Component;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    public class EditPointHelper
    {
        // edit point event strategy list
        private static IList<Type> listEditPointStrategies = new List<Type>();

        public static bool IsEditPointMouseStrategy(object strategy)
        {
            // Compares the exact runtime type, so an instance of a subclass of a recorded strategy
            // type is not matched.
            return listEditPointStrategies.Contains(strategy.GetType());
        }

        // judge whether current state can edit point
        public static bool CanEditPoint(IDesignerSurface designer)
        {
            ISelectionService selService = designer.ServiceManager.LookUpService<ISelectionService>();
            return CanEditPoint(selService.GetSelectedComponent().GetEnumerator());
        }

        public static bool CanEditPoint(IEnumerator<UIElement> components)
        {
            // Rewinds first, so an enumerator that has already been moved forward is still scanned
            // from the start.
            components.Reset();
            while (components.MoveNext())
            {
                if (TypeDescriptor.GetAttributes(components.Current)[typeof(EditPointAttribute)] != null)
                {
                    return true;
                }
            }
            return false;
        }

        // get strategy type from designer surface
        public static Type GetEditPointMouseStrategy(IDesignerSurface designer)
        {
            ISelectionService selService = designer.ServiceManager.LookUpService<ISelectionService>();
            return GetEditPointMouseStrategy(selService.GetSelectedComponent().GetEnumerator());
        }

        public static Type GetEditPointMouseStrategy(IEnumerator<UIElement> components)
        {
            // if one of the selected item support editing point function,then all other items
            // will use the same MouseStrategy
            components.Reset();
            while (components.MoveNext())
            {
                // The first selected element that carries the attribute decides the strategy.
                // Later elements are not examined, even if their attribute names another type.
                EditPointAttribute attr = TypeDescriptor.GetAttributes(components.Current)[typeof(EditPointAttribute)] as EditPointAttribute;
                if (attr != null)
                {
                    // keep strategy info
                    if (!listEditPointStrategies.Contains(attr.Strategy))
                    {
                        listEditPointStrategies.Add(attr.Strategy);
                    }
                    return attr.Strategy;
                }
            }

            return null;
        }

        // get first UIElement with EditPointAttribute
        public static UIElement GetEditPointComponent(IDesignerSurface designer)
        {
            ISelectionService selService = designer.ServiceManager.LookUpService<ISelectionService>();
            IList<UIElement> listComponent = selService.GetSelectedComponent();
            foreach (UIElement c in listComponent)
            {
                if (TypeDescriptor.GetAttributes(c)[typeof(EditPointAttribute)] != null)
                {
                    return c;
                }
            }
            return null;
        }
    }
}
