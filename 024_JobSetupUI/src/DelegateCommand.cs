namespace JobSetupUI
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// Implementation of the ICommand Interface. To use this class call the constructor.
    /// </summary>
    class DelegateCommand : ICommand
    {
        /// <summary>
        /// Initializes a new instance of the DelegateCommand.
        /// </summary>
        /// <param name="execute">The execute method.</param>
        /// <param name="canExecute">The can execute method.</param>
        public DelegateCommand(Action<object> execute, Predicate<object> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        /// <returns>true if this command can be executed; otherwise, false.</returns>
        public bool CanExecute(object parameter)
        {
            // Without a predicate the command is always enabled.
            if (canExecute == null)
            {
                return true;
            }
            try
            {
                return canExecute(parameter);
            }
            catch (Exception ex)
            {
                // A throwing predicate is reported to the user and the command is treated as
                // disabled.
                ExceptionHandler.ShowException(ex);
            }
            return false;
        }
        readonly Predicate<object> canExecute;

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        public void Execute(object parameter)
        {
            try
            {
                execute(parameter);
            }
            catch (Exception ex)
            {
                // Exceptions from the action are shown rather than propagated, so a failing
                // command never reaches the WPF dispatcher.
                ExceptionHandler.ShowException(ex);
            }
        }
        readonly Action<object> execute;

        /// <summary>
        /// Raises the CanExecuteChanged event.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // Consumers re-query CanExecute only when this is called; the command does not hook
            // CommandManager.RequerySuggested.
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs when changes occur that affect whether the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged;
    }
}
