/*
 * Code-behind for the tool sidebar. It creates a SidebarToolVM, sets the current tool through
 * SetActive, and only then assigns DataContext, so the view first binds to a populated view model.
 */
using System.Windows;
using System.Windows.Controls;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SideBarTool.xaml
    /// </summary>
    internal partial class SidebarTool : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarToolVM ViewModel;

        public SidebarTool(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarToolVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }


        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // Direct cast: a non-TreeItemTool item throws InvalidCastException.
            ViewModel.CurrentTool = (TreeItemTool)treeItem;
        }
        /// <summary>
        /// Ignores the model tree.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }


}
