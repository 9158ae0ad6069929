/*
 * Code-behind for the arbor sidebar. A new SidebarArborVM receives the tree item through
 * SetActive, and only afterwards is it bound as DataContext, so the view never binds to a view
 * model without a current arbor.
 */
using System.Windows;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarArbor.xaml
    /// </summary>
    internal partial class SidebarArbor : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarArborVM ViewModel;

        public SidebarArbor(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarArborVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }


        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // Throws InvalidCastException unless the item is a TreeItemArbor; null passes through
            // unchanged.
            ViewModel.CurrentArbor = (TreeItemArbor)treeItem;
        }
        /// <summary>
        /// Intentionally inert; the model tree is not stored.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }
}
