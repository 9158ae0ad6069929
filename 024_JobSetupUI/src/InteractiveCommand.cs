namespace JobSetupUI
{
	using System;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Interactivity;
	using System.Windows.Controls;

    /// <summary>
    /// Command interaction, based on a name of a method. To enable this behavior set property CommandName.
    /// </summary>
    public class InteractiveCommand : TriggerAction<DependencyObject>
    {
        /// <summary>
        /// Implement the action.
        /// </summary>
        /// <param name="parameter">Action parameter.</param>
        protected override void Invoke(object parameter)
        {
            // The action may fire after detaching; with no associated object nothing runs.
            if (AssociatedObject != null)
            {
                ICommand command = ResolveCommand();
                // CanExecute is checked here because a trigger action, unlike a bound button, does
                // not disable itself.
                if (command != null && command.CanExecute(parameter))
                {
                    command.Execute(parameter);
                }
            }
        }

        /// <summary>
        /// Searches for a command to fire. This is either one defined as a property, or one pointed at by CommandName.
        /// </summary>
        /// <returns></returns>
        private ICommand ResolveCommand()
        {
            ICommand command = null;
            // An explicitly set Command takes precedence over CommandName.
            if (this.Command != null)
            {
                command = this.Command;
            }
            else if (AssociatedObject != null)
            {
                // Only public instance properties of ICommand type are searched, with
                // case-sensitive name matching; a null or unmatched CommandName returns null and
                // nothing runs.
                foreach (PropertyInfo pi in AssociatedObject.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    if (typeof(ICommand).IsAssignableFrom(pi.PropertyType) && string.Equals(pi.Name, this.CommandName, StringComparison.Ordinal))
                    {
                        command = (ICommand)pi.GetValue(AssociatedObject, null);
                    }
                }
            }
            return command;
        }

        /// <summary>
        /// The function that should be invoked on the TriggerAction.
        /// </summary>
        public string CommandName
        {
            get
            {
                // ReadPreamble and WritePreamble enforce Freezable access rules, since
                // TriggerAction derives from Freezable.
                ReadPreamble();
                return commandName;
            }
            set
            {
                // Equal values are ignored so WritePostscript does not raise a change notice for
                // nothing.
                if (this.CommandName != value)
                {
                    WritePreamble();
                    commandName = value;
                    WritePostscript();
                }
            }
        }
        private string commandName;

        /// <summary>
        /// The command that should be invoked.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)this.GetValue(CommandProperty); }
            set { this.SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// The dependency object of the Command.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(InteractiveCommand), new UIPropertyMetadata(null));
    }
}
