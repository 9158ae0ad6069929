using System.Windows.Controls;

namespace JobSetupUI.API.Controls
{
    /// <summary>
    /// A tree item the host adds under Setup (JobSetupUIControl.AddTreeItem): its name, icon and
    /// the control shown as its sidebar.
    /// </summary>
    public class UserDefinedTreeItem
    {
        public string Name { get; set; }

        /// <summary>
        /// Pack URI or path of the icon shown in the model tree.
        /// </summary>
        public string IconSource { get; set; }

        public Control SidebarControl { get; set; }
    }
}
