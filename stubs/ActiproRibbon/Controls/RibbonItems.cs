// Stand-in for Actipro's ribbon tab, group, separator and combo box (ActiproSoftware.Windows.Controls.Ribbon.Controls).
// Added for the tool manager.
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.Ribbon.Controls
{
	public class Tab : HeaderedItemsControl
	{
		public string Label { get; set; }
	}

	public class Group : HeaderedItemsControl
	{
		public string Label { get; set; }
	}

	public class Separator : System.Windows.Controls.Separator
	{
	}

	public class ComboBox : System.Windows.Controls.ComboBox
	{
	}
}
