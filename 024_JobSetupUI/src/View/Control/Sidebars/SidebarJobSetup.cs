/*
 * Shows one job setup tree item: the constructor fills a new SidebarJobSetupVM through SetActive
 * before binding it, and later SetActive calls swap the job setup shown.
 */
using System.Windows.Controls;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarJobSetup.xaml
    /// </summary>
    internal partial class SidebarJobSetup : UserControl, ISidebar
    {
        SidebarJobSetupVM ViewModel;

        public SidebarJobSetup(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarJobSetupVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        public void SetActive(TreeItemBase treeItem)
        {
            // The cast throws for any item that is not a TreeItemJobSetup, while null passes
            // through.
            ViewModel.CurrentJobSetup = (TreeItemJobSetup)treeItem;
        }

        public void SetModelTree(ModelTree modelTree)
        {
        }
    }
}
