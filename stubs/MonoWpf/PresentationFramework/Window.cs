// Stand-in for WPF's Window (PresentationFramework): there is no native window, so Show and Close only
// keep whether the window is open and SourceInitialized is never raised; the DataGrid that the rename
// add-in's main window names (LoadComponent gives it a new one), and the contract its generated code
// implements for the events set inside its styles and templates (which the stand-in never connects).
namespace System.Windows
{
	public class Window : Controls.ContentControl
	{
		public event EventHandler SourceInitialized
		{
			add { }
			remove { }
		}

		public bool IsOpen { get; private set; }

		public void Show()
		{
			IsOpen = true;
		}

		public void Close()
		{
			IsOpen = false;
		}
	}
}

namespace System.Windows.Controls
{
	public class DataGrid : ItemsControl
	{
	}
}

namespace System.Windows.Markup
{
	public interface IStyleConnector
	{
		void Connect(int connectionId, object target);
	}
}
