/*
 * Code-behind for the sidebar that shows an adapter tree item. The constructor builds a new
 * SidebarAdapterVM and hands it the item through SetActive before making it the DataContext, so
 * the first binding pass already sees the current adapter.
 */
using System.Windows;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SideBarAdapter.xaml
    /// </summary>
    internal partial class SidebarAdapter : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarAdapterVM ViewModel;

        public SidebarAdapter(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarAdapterVM();
            SetActive(treeItem);
            DataContext = ViewModel;

        }
        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // A direct cast, so an item that is not a TreeItemAdapter throws InvalidCastException,
            // while a null item is stored as null.
            ViewModel.CurrentAdapter = (TreeItemAdapter)treeItem;
        }
        /// <summary>
        /// Takes no action; this sidebar keeps no reference to the model tree.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }
}
