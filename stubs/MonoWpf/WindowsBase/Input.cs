// Stand-in for WPF's keyboard enums and the data-context change handler (WindowsBase): the key and
// modifier of the gesture the rename add-in sets on the Help command, and the handler type of
// FrameworkElement.DataContextChanged.
namespace System.Windows.Input
{
	public enum Key
	{
		H = 51,
	}

	[Flags]
	public enum ModifierKeys
	{
		None = 0,
		Alt = 1,
	}
}

namespace System.Windows
{
	public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);
}
