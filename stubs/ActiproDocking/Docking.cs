// Stand-in for Actipro's docking controls (ActiproSoftware.Windows.Controls.Docking): a dock site that lays its
// split container's children side by side, tool windows that open and close (shown or collapsed) and a workspace.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/docking", "ActiproSoftware.Windows.Controls.Docking")]
[assembly: XmlnsPrefix("http://schemas.actiprosoftware.com/winfx/xaml/docking", "docking")]

namespace ActiproSoftware.Windows.Controls.Docking
{
	[ContentProperty(nameof(Child))]
	public class DockSite : Decorator
	{
	}

	/// <summary>Lays its children out left to right, the last one filling the rest.</summary>
	public class SplitContainer : DockPanel
	{
		public SplitContainer()
		{
			LastChildFill = true;
		}

		protected override Size MeasureOverride(Size constraint)
		{
			foreach (UIElement child in Children)
				if (GetDock(child) != Dock.Left)
					SetDock(child, Dock.Left);
			return base.MeasureOverride(constraint);
		}
	}

	[ContentProperty(nameof(Items))]
	public class ToolWindowContainer : ItemsControl
	{
	}

	public class ToolWindow : ContentControl
	{
		public bool IsOpen => Visibility == Visibility.Visible;

		public void Open()
		{
			Visibility = Visibility.Visible;
		}

		public void Close()
		{
			Visibility = Visibility.Collapsed;
		}
	}

	public class Workspace : ContentControl
	{
	}
}
