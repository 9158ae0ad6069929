using System.Windows.Input;
using Prism.Commands;
using ToolManager.Shared.Resources;

namespace ToolManager.Shared.Commands
{
	/// <summary>
	/// The tool manager's application-wide commands: the routed Copy and Duplicate that
	/// ToolManagerCommandsBehavior relays, and the composite commands that workspaces register
	/// their handlers with.
	/// </summary>
	public static class ToolManagerCommands
	{
		public static readonly CompositeCommand ShowGAFErrorCommand = new CompositeCommand();

		public static readonly CompositeCommand UndoRedoCommand = new CompositeCommand();

		public static RoutedUICommand Copy => RoutedCommands.Copy;

		public static RoutedUICommand Duplicate => RoutedCommands.Duplicate;

		/// <summary>
		/// The routed commands are kept apart so the composite commands can be used where the
		/// presentation framework is not loaded.
		/// </summary>
		private static class RoutedCommands
		{
			public static readonly RoutedUICommand Copy = new RoutedUICommand(ApplicationStrings.Copy, "Copy", typeof(ToolManagerCommands),
				new InputGestureCollection { new KeyGesture(Key.C, ModifierKeys.Control) });

			public static readonly RoutedUICommand Duplicate = new RoutedUICommand(ApplicationStrings.Duplicate, "Duplicate", typeof(ToolManagerCommands),
				new InputGestureCollection { new KeyGesture(Key.D, ModifierKeys.Control) });
		}
	}
}
