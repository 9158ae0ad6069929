// Stand-in for WPF's control bases (PresentationFramework): the members that view models set on the
// controls they build (ribbon buttons, separators, the recent-document menu, the job setup's tool editors);
// a changed DataContext raises DataContextChanged, which windows listen to.
using System.Collections;
using System.Windows.Input;

namespace System.Windows
{
	public class FrameworkElement : UIElement
	{
		private object dataContext;

		public event DependencyPropertyChangedEventHandler DataContextChanged;

		public object DataContext
		{
			get => dataContext;
			set
			{
				var oldValue = dataContext;
				dataContext = value;
				if (!Equals(oldValue, value))
				{
					DataContextChanged?.Invoke(this, new DependencyPropertyChangedEventArgs(null, oldValue, value));
				}
			}
		}
	}
}

namespace System.Windows.Controls
{
	public class Control : FrameworkElement
	{
	}

	public class ContentControl : Control
	{
		public object Content { get; set; }
	}

	public class UserControl : ContentControl
	{
	}

	public class Panel : FrameworkElement
	{
	}

	public class StackPanel : Panel
	{
	}

	public class ItemsControl : Control
	{
		public IEnumerable ItemsSource { get; set; }
	}

	public class Button : Primitives.ButtonBase
	{
	}

	public class Separator : Control
	{
	}
}

namespace System.Windows.Controls.Primitives
{
	public abstract class ButtonBase : ContentControl
	{
		public ICommand Command { get; set; }

		public object CommandParameter { get; set; }
	}
}
