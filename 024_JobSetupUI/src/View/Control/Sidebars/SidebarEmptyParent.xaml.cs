/*
 * Code-behind for a sidebar that accepts any tree item. It forwards both the current item and the
 * model tree to SidebarEmptyParentVM, and it sets the item before the view model becomes the
 * DataContext.
 */
using System.Windows;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarEmptyParent.xaml
    /// </summary>
    internal partial class SidebarEmptyParent : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarEmptyParentVM ViewModel;
        public SidebarEmptyParent(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarEmptyParentVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // No cast is made, so every TreeItemBase subtype, and also null, is accepted.
            ViewModel.CurrentTreeItem = treeItem;
        }
        public void SetModelTree(ModelTree modelTree)
        {
            // Unlike the other sidebars, this one passes the model tree through to its view model.
            ViewModel.ModelTree = modelTree;
        }
        #endregion
    }
}
