// Stand-in for System.Windows.Interactivity.InvokeCommandAction: runs a command when its trigger
// fires, with CommandParameter if set, else nothing.
using System.Windows.Input;

namespace System.Windows.Interactivity
{
	public sealed class InvokeCommandAction : TriggerAction
	{
		public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(
			"CommandParameter", typeof(object), typeof(InvokeCommandAction), new PropertyMetadata(null));

		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
			"Command", typeof(ICommand), typeof(InvokeCommandAction), new PropertyMetadata(null));

		public ICommand Command
		{
			get => (ICommand)GetValue(CommandProperty);
			set => SetValue(CommandProperty, value);
		}

		public object CommandParameter
		{
			get => GetValue(CommandParameterProperty);
			set => SetValue(CommandParameterProperty, value);
		}

		protected override Freezable CreateInstanceCore()
		{
			return new InvokeCommandAction();
		}

		/// <summary>
		/// Unlike the library, this stub has no CommandName property; as in the library, the
		/// trigger's parameter is ignored here.
		/// </summary>
		protected override void Invoke(object parameter)
		{
			var command = Command;
			var commandParameter = CommandParameter;
			if (command != null && command.CanExecute(commandParameter))
			{
				command.Execute(commandParameter);
			}
		}
	}
}
