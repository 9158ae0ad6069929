/*
 * Shows one stock tree item: the constructor fills a new SidebarStockVM through SetActive before
 * binding it, and later SetActive calls swap the stock shown.
 */
using System.Windows.Controls;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarStock.xaml
    /// </summary>
    internal partial class SidebarStock : UserControl, ISidebar
    {
        SidebarStockVM ViewModel;

        public SidebarStock(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarStockVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        public void SetActive(TreeItemBase treeItem)
        {
            // The cast throws for any item that is not a TreeItemStock, while null passes through.
            ViewModel.CurrentStock = (TreeItemStock)treeItem;
        }

        public void SetModelTree(ModelTree modelTree)
        {
        }
    }
}
