// Stand-in for Prism's Prism.Commands.CompositeCommand (Prism is not served): written for the tool manager's commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>
    /// A command that runs all its registered commands; it can run only when every one of them can.
    /// </summary>
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> registeredCommands = new List<ICommand>();

        public event EventHandler CanExecuteChanged;

        public IList<ICommand> RegisteredCommands => registeredCommands.ToList();

        public virtual void RegisterCommand(ICommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException(nameof(command));
            }

            if (command == this)
            {
                throw new ArgumentException("A composite command cannot register itself.");
            }

            if (registeredCommands.Contains(command))
            {
                throw new InvalidOperationException("The command is already registered.");
            }

            registeredCommands.Add(command);
            command.CanExecuteChanged += OnRegisteredCommandCanExecuteChanged;
            OnCanExecuteChanged();
        }

        public virtual void UnregisterCommand(ICommand command)
        {
            if (registeredCommands.Remove(command))
            {
                command.CanExecuteChanged -= OnRegisteredCommandCanExecuteChanged;
                OnCanExecuteChanged();
            }
        }

        public virtual bool CanExecute(object parameter)
        {
            // Every registered command takes part here and in Execute; Prism can also be built to
            // watch IActiveAware commands and skip inactive ones, which this stub cannot.
            return registeredCommands.Count > 0 && registeredCommands.All(c => c.CanExecute(parameter));
        }

        public virtual void Execute(object parameter)
        {
            foreach (var command in registeredCommands.ToList())
            {
                command.Execute(parameter);
            }
        }

        protected virtual void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnRegisteredCommandCanExecuteChanged(object sender, EventArgs e)
        {
            OnCanExecuteChanged();
        }
    }
}
