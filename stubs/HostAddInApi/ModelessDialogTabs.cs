// Stand-in for the host CAM application's add-in API: docks a modeless add-in window into the
// host's dialog tabs. Without the host the window stays a plain top-level window.
using System.Windows;

namespace ModelessDialogTabs
{
	public class ModelessDialogTabs
	{
		public ModelessDialogTabs(Window window)
		{
			Window = window;
		}

		public Window Window { get; }
	}
}
