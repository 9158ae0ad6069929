/*
 * Code-behind for the tool assembly sidebar. Besides the usual create, set active and bind
 * sequence, it lets callers pass a SidebarItemConfiguration for each part of the assembly. Each
 * setter copies its configuration into the matching view model property, so the view model is what
 * decides how that configuration is applied. The setters can be called at any time after
 * construction because DataContext is already bound.
 */
using System.Windows;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SideBarToolAssembly.xaml
    /// </summary>
    internal partial class SidebarToolAssembly : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarToolAssemblyVM ViewModel;

        public SidebarToolAssembly(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarToolAssemblyVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }

        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // Throws InvalidCastException unless the item is a TreeItemToolAssembly.
            ViewModel.CurrentToolAssembly = (TreeItemToolAssembly)treeItem;
        }
        /// <summary>
        /// The model tree is not used by this sidebar.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        /// <summary>
        /// Stores the configuration object on the view model without checking it; a null value is
        /// passed on as null.
        /// </summary>
        public void SetNameConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.NameConfiguration = config;
        }

        public void SetIdConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.IdConfiguration = config;
        }
        /// <summary>
        /// Like the other setters, this one only assigns a property; any effect on the view follows
        /// from how the view model reacts.
        /// </summary>
        public void SetToolConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.ToolConfiguration = config;
            
        }
        public void SetArborConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.ArborConfiguration = config;
        }
        public void SetHolderConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.HolderConfiguration = config;
        }
        public void SetToolLengthConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.ToolLengthConfiguration = config;
        }
        public void SetPlugConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.PlugConfiguration = config;
        }
        /// <summary>
        /// This is the last of the per-part setters, each of which writes a separate view model
        /// property.
        /// </summary>
        public void SetTransformationsConfiguration(SidebarItemConfiguration config)
        {
            ViewModel.TransformationsConfiguration = config;
        }
        #endregion
    }
}
