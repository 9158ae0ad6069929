/*
 * Code-behind for the sidebar of a single stock assignment. The constructor fills
 * SidebarStockAssignmentVM with the current item and then makes it the DataContext, so bindings
 * see the item from the start.
 */
using System.Windows;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarStockAssignment.xaml
    /// </summary>
    internal partial class SidebarStockAssignment : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarStockAssignmentVM ViewModel;

        public SidebarStockAssignment(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarStockAssignmentVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // Throws InvalidCastException for any item that is not a TreeItemStockAssignment.
            ViewModel.CurrentStockAssignment = (TreeItemStockAssignment)treeItem;
        }
        /// <summary>
        /// This sidebar does not use the model tree.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }
}
