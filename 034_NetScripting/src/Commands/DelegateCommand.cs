using System;
using System.Windows.Input;

namespace NetScripting.Commands
{
	/// <summary>
	/// Command that runs an action; it can always execute.
	/// </summary>
	public class DelegateCommand : ICommand
	{
		private readonly Action execute;

		public DelegateCommand(Action execute)
		{
			this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object parameter)
		{
			return true;
		}

		public void Execute(object parameter)
		{
			execute();
		}
	}

	/// <summary>
	/// Command that runs an action with the command parameter; it can always execute.
	/// </summary>
	public class DelegateCommand<T> : ICommand
	{
		private readonly Action<T> execute;

		public DelegateCommand(Action<T> execute)
		{
			this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object parameter)
		{
			return true;
		}

		public void Execute(object parameter)
		{
			execute(parameter is T value ? value : default(T));
		}
	}
}
