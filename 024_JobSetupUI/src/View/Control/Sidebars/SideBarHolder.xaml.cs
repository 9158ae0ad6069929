/*
 * Code-behind for the holder sidebar. The constructor creates a SidebarHolderVM and gives it the
 * tree item through SetActive before assigning DataContext, so bindings first resolve against a
 * view model that already holds the current holder.
 */
using System.Windows;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SideBarHolder.xaml
    /// </summary>
    internal partial class SidebarHolder : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarHolderVM ViewModel;
        public SidebarHolder(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarHolderVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // Casts directly, so any item other than a TreeItemHolder throws InvalidCastException,
            // and null is stored as null.
            ViewModel.CurrentHolder = (TreeItemHolder)treeItem;
        }
        /// <summary>
        /// Does nothing; the holder sidebar ignores the model tree.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }
}
