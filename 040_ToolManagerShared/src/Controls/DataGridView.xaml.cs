/*
 * Decides whether a mouse press on the grid may start a drag, and exposes the result through two
 * public flags that its preview mouse handlers set. A left button down clears CanDrag when the
 * Windows Forms cursor is a horizontal-resize or vertical-split cursor, or when the press lands
 * near a visible scroll bar edge. A right button down sets CannotDrag. A left button up restores
 * both flags. FindScrollViewer walks the visual tree to find the ScrollViewer used for the edge
 * checks.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ToolManager.Shared.Controls
{
    /// <summary>
    /// Interaction logic for DataGridView.xaml
    /// </summary>
    public partial class DataGridView
    {
        public bool CanDrag { get; set; }
        public bool CannotDrag { get; set; }

        public DataGridView()
        {
            InitializeComponent();

            ReadOnly = true;
            // Start in the same state that left button up restores, so dragging is allowed until a
            // press says otherwise.
            CanDrag = true;
            CannotDrag = false;

            PreviewMouseRightButtonDown += (o, p) =>
            {
                // Stays set until the next left button up, since no other handler here clears it.
                CannotDrag = true;
            };

            PreviewMouseLeftButtonUp += (o, p) =>
            {
                CanDrag = true;
                CannotDrag = false;
            };

            PreviewMouseLeftButtonDown += (o, p) =>
            {
                // The cursor is read from Windows Forms rather than WPF.
                var cursor = System.Windows.Forms.Cursor.Current;
                var hitPoint = p.GetPosition(this);

                if (cursor != null)
                {
                    if (cursor == System.Windows.Forms.Cursors.SizeWE || cursor == System.Windows.Forms.Cursors.VSplit)
                    {
                        CanDrag = false;
                    }
                }

                // Default to Hidden so the edge checks below are skipped when no ScrollViewer is
                // found.
                var hor = Visibility.Hidden;
                var vert = Visibility.Hidden;
                var scrollViewer = FindScrollViewer(this);
                if (scrollViewer != null)
                {
                    hor = scrollViewer.ComputedHorizontalScrollBarVisibility;
                    vert = scrollViewer.ComputedVerticalScrollBarVisibility;
                }

                if (hor == Visibility.Visible)
                {
                    // With a visible horizontal bar, a press within 17 units of the bottom or top
                    // edge blocks dragging; e.g. with ActualHeight 300, Y above 283 or below 17
                    // clears CanDrag.
                    if (hitPoint.Y > ActualHeight - 17 || hitPoint.Y < 17)
                    {
                        CanDrag = false;
                    }
                }
                if (vert == Visibility.Visible)
                {
                    // For the vertical bar, only the right edge is tested.
                    if (hitPoint.X > ActualWidth - 17)
                    {
                        CanDrag = false;
                    }
                }

                // Handled stays false so the grid still receives the press.
                p.Handled = false;
            };

        }

        /// <summary>
        /// Searches depth-first, pre-order: tests each child, then recurses into it before the next
        /// sibling, and returns the first ScrollViewer met, or null if the subtree has none.
        /// </summary>
        private ScrollViewer FindScrollViewer(DependencyObject obj)
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                var child = VisualTreeHelper.GetChild(obj, i);

                if (child != null && child is ScrollViewer)
                    return (ScrollViewer)child;

                var childOfChild = FindScrollViewer(child);
                if (childOfChild != null)
                    return childOfChild;
            }

            return null;
        }
    }
}
