// Stand-in for Actipro's ActiproSoftware.Windows.Controls.Ribbon.Ribbon: a plain items control whose
// items are the ribbon's tabs.
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.Ribbon
{
    public class Ribbon : ItemsControl
    {
    }
}
