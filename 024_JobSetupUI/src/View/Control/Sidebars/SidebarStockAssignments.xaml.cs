/*
 * Code-behind for the sidebar that covers the collection of stock assignments, not one assignment.
 * A SidebarStockAssignmentsVM receives the tree item through SetActive before becoming the
 * DataContext.
 */
using System.Windows;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarStockAssignments.xaml
    /// </summary>
    internal partial class SidebarStockAssignments : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarStockAssignmentsVM ViewModel;
        public SidebarStockAssignments(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarStockAssignmentsVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // The cast fails with InvalidCastException for items of any other type; null is kept
            // as null.
            ViewModel.CurrentStockAssignments = (TreeItemStockAssignments)treeItem;
        }
        /// <summary>
        /// No action; the model tree is not needed here.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }
}
