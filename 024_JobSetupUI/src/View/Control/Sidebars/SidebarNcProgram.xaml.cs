/*
 * Code-behind for the NC program sidebar. The constructor sets the program item on a new
 * SidebarNcProgramVM before binding it as DataContext, so the first binding pass already has the
 * program to show.
 */
using System.Windows;
using JobSetupUI.API.Config;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;
namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarNcProgram.xaml
    /// </summary>
    internal partial class SidebarNcProgram : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarNcProgramVM ViewModel;

        public SidebarNcProgram(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarNcProgramVM();
            SetActive(treeItem);
            DataContext = ViewModel;

        }
        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // Direct cast: anything other than a TreeItemNcProgram throws InvalidCastException.
            ViewModel.CurrentNcProgram = (TreeItemNcProgram)treeItem;
        }
        /// <summary>
        /// Leaves the model tree unused.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {
        }
        #endregion
    }
}
