// Stand-in for Actipro's ActiproSoftware.Windows.Controls.Ribbon.RibbonWindow: a plain WPF window. Added for the tool manager.
using System.Windows;

namespace ActiproSoftware.Windows.Controls.Ribbon
{
	public class RibbonWindow : Window
	{
	}
}
