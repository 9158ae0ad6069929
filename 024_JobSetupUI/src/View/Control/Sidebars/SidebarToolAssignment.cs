/*
 * Shows one tool assignment tree item through a SidebarToolAssignmentVM that SetActive fills
 * before binding. Its read-only settings come from SidebarItemConfiguration objects passed to the
 * three configuration setters.
 */
using System.Windows.Controls;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarToolAssignment.xaml
    /// </summary>
    internal partial class SidebarToolAssignment : UserControl, ISidebar
    {
        SidebarToolAssignmentVM ViewModel;

        public SidebarToolAssignment(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarToolAssignmentVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        public void SetActive(TreeItemBase treeItem)
        {
            // The cast throws for any item that is not a TreeItemToolAssignment, while null passes
            // through.
            ViewModel.CurrentToolAssignment = (TreeItemToolAssignment)treeItem;
        }

        public void SetModelTree(ModelTree modelTree)
        {
        }

        /// <summary>
        /// Copies only IsReadOnly from the configuration, and a null config throws
        /// NullReferenceException.
        /// </summary>
        public void SetStationConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.IsStationReadOnly = config.IsReadOnly;
        }

        public void SetAdapterConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.IsAdapterReadOnly = config.IsReadOnly;
        }

        public void SetToolAssemblyConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.IsAdapterReadOnly = config.IsReadOnly;
        }
    }
}
