/*
 * Code-behind for the sidebar that covers a set of tool assignments. The current item is assigned
 * to a new SidebarToolAssignmentsVM before that view model becomes the DataContext.
 */
using System.Windows;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SideBarToolAssignments.xaml
    /// </summary>
    internal partial class SidebarToolAssignments : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarToolAssignmentsVM ViewModel;

        public SidebarToolAssignments(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarToolAssignmentsVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }


        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // Direct cast, so any other item type throws InvalidCastException.
            ViewModel.CurrentToolAssignments = (TreeItemToolAssignments)treeItem;
        }
        /// <summary>
        /// Does nothing; the model tree is not kept.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }
}
