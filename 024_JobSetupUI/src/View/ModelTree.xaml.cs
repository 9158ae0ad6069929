/*
 * Hosts the model tree view with a ModelTreeVM as its data context. It keeps the view model's
 * selection in sync with the TreeView and raises the change again as a typed SelectedItemChanged
 * event for outside listeners. It also swallows mouse presses that land outside the bounds of the
 * tree item they fall on.
 */
namespace JobSetupUI.View
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;
	using JobSetupUI.ViewModel.ModelTree;

	/// <summary>
	/// Model tree control.
	/// </summary>
	partial class ModelTree : UserControl
	{
        #region Construction

        /// <summary>
        /// Initializes a new instance of the ModelTree class.
        /// </summary>
        public ModelTree()
        {
            InitializeComponent();
            ViewModel = new ViewModel.ModelTreeVM();
            DataContext = ViewModel;
        }

        public ViewModel.ModelTreeVM ViewModel { get; private set; }

        #endregion

        #region Event Handler

        /// <summary>
        /// Keeps the tree collapsed or expanded if the mouse is pressed between nodes.
        /// </summary>
        private void TreeView_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TreeView treeView = (TreeView)sender;
            DependencyObject originalSource = (DependencyObject)e.OriginalSource;

            // The clicked element is usually a text block or border inside a template, so the walk
            // climbs the visual tree to the nearest TreeViewItem; it ends at null when the click
            // is not inside any item.
            while (!(originalSource is TreeViewItem) && originalSource != null)
            {
                originalSource = VisualTreeHelper.GetParent(originalSource);
            }

            if (originalSource != null)
            {
                TreeViewItem selectTreeViewItem = (TreeViewItem)originalSource;
                Point p = e.GetPosition(selectTreeViewItem);
                
                // The position is relative to the item, so a Y below zero or past its rendered
                // height lies outside the item. Marking the preview event handled stops the
                // TreeView from acting on that press.
                if (p.Y < 0 || p.Y > selectTreeViewItem.RenderSize.Height)
                {
                    e.Handled = true;
                }
            }
        }

        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The casts throw InvalidCastException if the tree holds items that are not
            // TreeItemBase; a null selection passes through as null.
            ViewModel.SelectedItem = (TreeItemBase)e.NewValue;
            var handler = SelectedItemChanged;
            if (handler != null)
            {
                // The sender passed on is the inner TreeView, not this control.
                handler(sender, new RoutedPropertyChangedEventArgs<TreeItemBase>((TreeItemBase)e.OldValue, (TreeItemBase)e.NewValue));
            }
        }

        #endregion

        #region Events

        public event RoutedPropertyChangedEventHandler<TreeItemBase> SelectedItemChanged;

        #endregion
    }
}
