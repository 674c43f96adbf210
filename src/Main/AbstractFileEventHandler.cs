/*
 * Base for handlers that attach one command binding to a UI element. Register subscribes the
 * virtual CanExecute and Executed methods to the binding and adds the binding to the target;
 * subclasses override those two methods. UnRegister removes the binding but leaves the handlers
 * subscribed.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    public abstract class AbstractFileEventHandler
    {
        private UIElement target;
        private CommandBinding cmdBinding;

        public AbstractFileEventHandler(CommandBinding cmdBinding)
        {
            this.cmdBinding = cmdBinding;
        }

        public void Register(UIElement target)
        {
            this.target = target;
            cmdBinding.CanExecute += new CanExecuteRoutedEventHandler(CanExecute);
            cmdBinding.Executed += new ExecutedRoutedEventHandler(Executed);
            target.CommandBindings.Add(cmdBinding);
        }

        public void UnRegister()
        {
            // Needs Register to have run first; otherwise target is null.
            target.CommandBindings.Remove(cmdBinding);
        }

        protected virtual void CanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
        }

        protected virtual void Executed(object sender, ExecutedRoutedEventArgs args)
        {
        }
    }
}
