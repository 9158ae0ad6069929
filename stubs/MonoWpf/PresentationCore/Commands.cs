// Stand-in for WPF's routed commands and command bindings (PresentationCore): bindings are kept per class
// and per element; InvalidateRequerySuggested raises RequerySuggested.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Windows.Input
{
	public class RoutedCommand : ICommand
	{
		/// <summary>
		/// Accepts a null or empty name and a null owner type; WPF's constructor throws on each.
		/// </summary>
		public RoutedCommand(string name, Type ownerType)
		{
			Name = name;
			OwnerType = ownerType;
		}

		public string Name { get; }

		public Type OwnerType { get; }

		public InputGestureCollection InputGestures { get; } = new InputGestureCollection();

		public event EventHandler CanExecuteChanged
		{
			add { CommandManager.RequerySuggested += value; }
			remove { CommandManager.RequerySuggested -= value; }
		}

		// Routing to the focused element's bindings needs the element tree, which the stand-in does not have.
		bool ICommand.CanExecute(object parameter)
		{
			throw new NotSupportedException("Routed commands need WPF's element tree.");
		}

		void ICommand.Execute(object parameter)
		{
			throw new NotSupportedException("Routed commands need WPF's element tree.");
		}
	}

	public class RoutedUICommand : RoutedCommand
	{
		public RoutedUICommand(string text, string name, Type ownerType)
			: base(name, ownerType)
		{
			Text = text;
		}

		public string Text { get; set; }
	}

	public static class ApplicationCommands
	{
		public static RoutedUICommand Open { get; } = new RoutedUICommand("Open", "Open", typeof(ApplicationCommands));

		public static RoutedUICommand Help { get; } = new RoutedUICommand("Help", "Help", typeof(ApplicationCommands));
	}

	public class CommandBinding
	{
		public CommandBinding(ICommand command, ExecutedRoutedEventHandler executed)
		{
			Command = command;
			Executed += executed;
		}

		public ICommand Command { get; set; }

		public event ExecutedRoutedEventHandler Executed;
	}

	public sealed class CommandBindingCollection : Collection<CommandBinding>
	{
		public new int Add(CommandBinding commandBinding)
		{
			base.Add(commandBinding);
			return Count - 1;
		}
	}

	public delegate void ExecutedRoutedEventHandler(object sender, ExecutedRoutedEventArgs e);

	public sealed class ExecutedRoutedEventArgs : RoutedEventArgs
	{
	}

	public sealed class CommandManager
	{
		private static readonly Dictionary<Type, List<CommandBinding>> ClassCommandBindings = new Dictionary<Type, List<CommandBinding>>();

		public static event EventHandler RequerySuggested;

		/// <summary>
		/// Stores a null binding without complaint, where WPF throws ArgumentNullException.
		/// </summary>
		public static void RegisterClassCommandBinding(Type type, CommandBinding commandBinding)
		{
			lock (ClassCommandBindings)
			{
				if (!ClassCommandBindings.TryGetValue(type, out var bindings))
				{
					ClassCommandBindings[type] = bindings = new List<CommandBinding>();
				}

				bindings.Add(commandBinding);
			}
		}

		/// <summary>
		/// Raises RequerySuggested at once on the calling thread; WPF queues it on the dispatcher
		/// at background priority.
		/// </summary>
		public static void InvalidateRequerySuggested()
		{
			RequerySuggested?.Invoke(null, EventArgs.Empty);
		}
	}
}

namespace System.Windows
{
	public class RoutedEventArgs : EventArgs
	{
	}
}
