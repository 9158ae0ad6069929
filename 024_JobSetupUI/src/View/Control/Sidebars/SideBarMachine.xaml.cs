/*
 * Code-behind for the machine sidebar. Unlike most sidebars, its view model is built with a folder
 * path read from the tree, and the machine item is set before the view model becomes the
 * DataContext.
 */
using System.Windows;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SideBarMachine.xaml
    /// </summary>
    internal partial class SidebarMachine : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarMachineVM ViewModel;

        public SidebarMachine(TreeItemBase treeItem)
        {
            InitializeComponent();
            // The path comes from the machine item of the job setup that owns treeItem, not from
            // treeItem itself, so both JobSetupParent and its TreeItemMachine must be non-null
            // here or a NullReferenceException is thrown.
            ViewModel = new SidebarMachineVM(treeItem.JobSetupParent.TreeItemMachine.FolderPath);
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // A direct cast: a non-machine item throws InvalidCastException.
            ViewModel.CurrentMachine = (TreeItemMachine)treeItem;
        }
        /// <summary>
        /// No effect; this sidebar does not keep the model tree.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }
}
