using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JobSetupUI.View.Control.Utility;
using JobSetupUI.ViewModel.ModelTree;
using JobSetupUI.ViewModel.Sidebars;

namespace JobSetupUI.View.Control.Sidebars
{
    /// <summary>
    /// Interaction logic for SidebarWorkOffsets.xaml
    /// </summary>
    internal partial class SidebarWorkOffsets : UserControl, ISidebar
    {
        /// <summary>
        /// Set before SetActive runs, since SetActive writes straight into it.
        /// </summary>
        SidebarWorkOffsetsVM ViewModel;

        public SidebarWorkOffsets(TreeItemBase treeItem)
        {
            InitializeComponent();
            ViewModel = new SidebarWorkOffsetsVM();
            SetActive(treeItem);
            // DataContext is set after SetActive, so bindings first see a view model already
            // pointing at the tree item.
            DataContext = ViewModel;

            // Registered once for the process: the class handler applies to every TextBox in the
            // application, and handlers are kept for the life of the process.
            if (!SidebarMillToolOffsets.ClassHandlerRegistered)
            {
                SidebarMillToolOffsets.ClassHandlerRegistered = true;
                EventManager.RegisterClassHandler(typeof(TextBox), Keyboard.GotKeyboardFocusEvent, new RoutedEventHandler(DeselectItems), true);
            }
        }


        /// <summary>
        /// Solves IndexOutOfBoundsException when tabbing into a textbox with mutiple items selected
        /// </summary>
        static void DeselectItems(object sender, RoutedEventArgs e)
        {
            // A TextBox outside any ListBox gives null here, and then nothing changes.
            ListBox lb = (e.OriginalSource as DependencyObject).FindAnchestor<ListBox>();
            if (lb != null && lb.SelectedItems.Count > 1)
            {
                // Drops only the first selected item, so with three selected two remain.
                lb.SelectedItems.RemoveAt(0);
            }
        }

        public void SetActive(TreeItemBase treeItem)
        {
            // Throws InvalidCastException if the tree item is not a TreeItemWorkOffsets.
            ViewModel.CurrentWorkOffsets = (TreeItemWorkOffsets)treeItem;
        }

        public void SetModelTree(ModelTree modelTree)
        {
        }
    }
}
