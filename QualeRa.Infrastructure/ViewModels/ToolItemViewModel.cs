/*
 * Describes one tool window for the workspace to show. Title, Content and IsOpen raise
 * PropertyChanged, so a shown window follows them. Name, DockGroup and the dock sides raise
 * nothing, so they should be set before the item is shown.
 */
using ActiproSoftware.Windows.Controls;

namespace QualeRa.Infrastructure.ViewModels
{
	/// <summary>
	/// A tool window of the document workspace: its name, title, dock place and content.
	/// </summary>
	public class ToolItemViewModel : ViewModelBase
	{
		private string title;
		private object content;
		private bool isOpen;

		public string Name { get; set; }

		public string Title
		{
			get { return title; }
			set
			{
				if (title != value)
				{
					title = value;
					RaisePropertyChanged();
				}
			}
		}

		public string DockGroup { get; set; }

		public Side DefaultDockSide { get; set; }

		public Side DefaultGroupDockSide { get; set; }

		public object Content
		{
			get { return content; }
			set
			{
				// Compares by reference, so assigning an equal but distinct object still notifies.
				if (!ReferenceEquals(content, value))
				{
					content = value;
					RaisePropertyChanged();
				}
			}
		}

		public bool IsOpen
		{
			get { return isOpen; }
			set
			{
				if (isOpen != value)
				{
					isOpen = value;
					RaisePropertyChanged();
				}
			}
		}
	}
}
