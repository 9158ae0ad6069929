/*
 * Code-behind for the turn tool offsets sidebar, which behaves like the mill variant. It binds a
 * SidebarTurnToolOffsetsVM and makes sure the shared TextBox focus handler exists. That handler
 * trims multi-selection in an enclosing ListBox. Registration is keyed on
 * SidebarMillToolOffsets.ClassHandlerRegistered, so whichever offsets sidebar appears first
 * installs the handler and the other one skips it.
 */
using System.Windows;
using System.Windows.Controls;
using JobSetupUI.API.Config;
using JobSetupUI.View.Control.Utility;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarTurnToolOffsets.xaml
    /// </summary>
    internal partial class SidebarTurnToolOffsets : System.Windows.Controls.UserControl, ISidebar
    {
        private SidebarTurnToolOffsetsVM ViewModel;
        /// <summary>
        /// A static constructor runs once, before the first instance, so registration happens
        /// whether or not a mill offsets sidebar was ever created.
        /// </summary>
        static SidebarTurnToolOffsets()
        {
            // The flag belongs to SidebarMillToolOffsets; if that class already registered its
            // handler, this one is skipped, and the identical DeselectItems logic keeps the
            // behaviour the same either way.
            if (!SidebarMillToolOffsets.ClassHandlerRegistered)
            {
                EventManager.RegisterClassHandler(typeof(TextBox), GotKeyboardFocusEvent, new RoutedEventHandler(DeselectItems), true);
                SidebarMillToolOffsets.ClassHandlerRegistered = true;
            }
        }
        public SidebarTurnToolOffsets(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarTurnToolOffsetsVM();
            SetActive(treeItem);
            DataContext = ViewModel;
        }
        /// <summary>
        /// Mirrors the mill handler: when a focused TextBox sits inside a ListBox with more than
        /// one selected item, one entry is removed at index 0, so two selected items become one.
        /// </summary>
        private static void DeselectItems(object sender, RoutedEventArgs e)
        {
            // When the original source is not a DependencyObject, or no ListBox is found above it,
            // the handler does nothing.
            var listBox = Utils.FindAnchestor<ListBox>(e.OriginalSource as System.Windows.DependencyObject);
            if (listBox != null)
            {
                if (listBox.SelectedItems.Count > 1)
                {
                    listBox.SelectedItems.RemoveAt(0);
                }
            }
        }

        #region Methods
        public void SetActive(TreeItemBase treeItem)
        {
            // Throws InvalidCastException for any item that is not a TreeItemTurnToolOffsets.
            ViewModel.CurrentTurnToolOffsets = (TreeItemTurnToolOffsets)treeItem;
        }
        /// <summary>
        /// Does nothing with the model tree.
        /// </summary>
        public void SetModelTree(ModelTree modelTree)
        {

        }
        #endregion
    }
}
