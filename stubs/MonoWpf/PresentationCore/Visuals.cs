// Stand-in for WPF's visual element bases (PresentationCore): the members that view models reach.
using System.Windows.Input;

namespace System.Windows.Media
{
	public abstract class Visual : DependencyObject
	{
	}

	public abstract class ImageSource : DependencyObject
	{
	}
}

namespace System.Windows.Media.Imaging
{
	public abstract class BitmapSource : ImageSource
	{
	}
}

namespace System.Windows
{
	public class UIElement : Media.Visual
	{
		private CommandBindingCollection commandBindings;

		public CommandBindingCollection CommandBindings => commandBindings ?? (commandBindings = new CommandBindingCollection());
	}
}
