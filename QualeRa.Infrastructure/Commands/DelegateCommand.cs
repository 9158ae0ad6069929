using System;
using System.Windows.Input;

namespace QualeRa.Infrastructure.Commands
{
	/// <summary>
	/// A command whose Execute and CanExecute call the given delegates; the parameter is ignored.
	/// CanExecuteChanged is raised only by RaiseCanExecuteChanged.
	/// </summary>
	public class DelegateCommand : ICommand
	{
		private readonly Action executeMethod;
		private readonly Func<bool> canExecuteMethod;

		public DelegateCommand(Action executeMethod)
			: this(executeMethod, null)
		{
		}

		public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
		{
			this.executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
			this.canExecuteMethod = canExecuteMethod;
		}

		public event EventHandler CanExecuteChanged;

		/// <summary>
		/// Without a guard the command can always run.
		/// </summary>
		public bool CanExecute()
		{
			return canExecuteMethod == null || canExecuteMethod();
		}

		public void Execute()
		{
			executeMethod();
		}

		public void RaiseCanExecuteChanged()
		{
			CanExecuteChanged?.Invoke(this, EventArgs.Empty);
		}

		bool ICommand.CanExecute(object parameter)
		{
			return CanExecute();
		}

		void ICommand.Execute(object parameter)
		{
			Execute();
		}
	}

	/// <summary>
	/// A command that passes its parameter, cast to T, to the given delegates.
	/// </summary>
	public class DelegateCommand<T> : ICommand
	{
		private readonly Action<T> executeMethod;
		private readonly Func<T, bool> canExecuteMethod;

		public DelegateCommand(Action<T> executeMethod)
			: this(executeMethod, null)
		{
		}

		public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
		{
			this.executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
			this.canExecuteMethod = canExecuteMethod;
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(T parameter)
		{
			return canExecuteMethod == null || canExecuteMethod(parameter);
		}

		public void Execute(T parameter)
		{
			executeMethod(parameter);
		}

		public void RaiseCanExecuteChanged()
		{
			CanExecuteChanged?.Invoke(this, EventArgs.Empty);
		}

		bool ICommand.CanExecute(object parameter)
		{
			return CanExecute(parameter == null ? default(T) : (T)parameter);
		}

		void ICommand.Execute(object parameter)
		{
			Execute(parameter == null ? default(T) : (T)parameter);
		}
	}
}
