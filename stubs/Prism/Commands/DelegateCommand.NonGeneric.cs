// Stand-in for Prism's Prism.Commands.DelegateCommand (Prism is not served): the parameterless form.
using System;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>
    /// A command whose Execute and CanExecute call the given delegates, ignoring the parameter.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action executeMethod;
        private readonly Func<bool> canExecuteMethod;

        public DelegateCommand(Action executeMethod) : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            this.executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            this.canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        /// <summary>
        /// Prism's DelegateCommand also implements IActiveAware with IsActive and IsActiveChanged;
        /// this stub has neither.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public void Execute()
        {
            executeMethod();
        }

        public bool CanExecute()
        {
            return canExecuteMethod();
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        void ICommand.Execute(object parameter)
        {
            Execute();
        }

        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute();
        }
    }
}
