/*
 * Shows one fixture tree item: the constructor fills a new SidebarFixtureVM through SetActive
 * before binding it, and later SetActive calls swap the fixture shown.
 */
using System.Windows.Controls;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarFixture.xaml
    /// </summary>
    internal partial class SidebarFixture : UserControl, ISidebar
    {
        SidebarFixtureVM ViewModel;

        public SidebarFixture(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarFixtureVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        public void SetActive(TreeItemBase treeItem)
        {
            // The cast throws for any item that is not a TreeItemFixture, while null passes
            // through.
            ViewModel.CurrentFixture = (TreeItemFixture)treeItem;
        }

        public void SetModelTree(ModelTree modelTree)
        {
        }
    }
}
