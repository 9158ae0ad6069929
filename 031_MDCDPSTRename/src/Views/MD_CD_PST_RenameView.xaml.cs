/*
 * Code-behind for the main window, which keeps two post-file lists selecting the same row and
 * restores and saves its bounds through application settings. It also rewrites each post-file
 * TextBox with text from EllipsisService whenever that box's text input, size or DataContext
 * changes, and lets the view model close the window through ICloseable.
 */
using MD_CD_PST_Rename.Extensions;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.Properties;
using MD_CD_PST_Rename.Services;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace MD_CD_PST_Rename.Views
{
    /// <summary>
    /// Interaction logic for MD_CD_PST_RenameView.xaml
    /// </summary>
    public partial class MD_CD_PST_RenameView : Window
    {
        public MD_CD_PST_RenameView()
        {
            this.InitializeComponent();
            this.HideMinimizeAndMaximizeButtons(isMinimizeVisible:false, isMaximizeVisible:false, isCloseVisible:true, isIconVisibile:false);
            // Hooking DataContextChanged rather than Loaded means that a DataContext assigned at
            // any time is wired to Close, not only the one present at load.
            this.DataContextChanged += OnDataContextChanged;
        }

        private void ToolBar_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is ToolBar toolbar)
            {
                //Hide the 'chevron' on the right
                //(it shows/hides when you expand/contract the UI)
                if (toolbar.Template.FindName("overflowGrid", toolbar) is FrameworkElement overflowGrid)
                {
                    overflowGrid.Visibility = Visibility.Collapsed;
                }

                //Hide the visual gripper glyph on the left
                //(moves the panel up/down a few pixels; but I'm not using this glyph to move the panel, so get rid of it)
                if (toolbar.Template.FindName("mainPanelBorder", toolbar) is FrameworkElement mainPanelBorder)
                {
                    mainPanelBorder.Margin = new Thickness(0);
                }
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext is ICloseable dataContext)
            {
                dataContext.Close += Close;
            }
        }

        private void On_SourceInitialized(object sender, EventArgs e)
        {
            Top = Settings.Default.MainTop;
            Left = Settings.Default.MainLeft;
            this.Height = Settings.Default.MainHeight;
            this.Width = Settings.Default.MainWidth;
            this.WindowState = Settings.Default.MainWindowState;
        }
        private void On_Closing(object sender, CancelEventArgs e)
        {
            // When maximized, the stored bounds come from RestoreBounds and the stored state is
            // Normal, so restore bounds of 100,50 at 800x600 reopen as a normal 800x600 window at
            // 100,50 rather than maximized.
            if (this.WindowState == WindowState.Maximized)
            {
                Settings.Default.MainTop = this.RestoreBounds.Top;
                Settings.Default.MainLeft = this.RestoreBounds.Left;
                Settings.Default.MainHeight = this.RestoreBounds.Height;
                Settings.Default.MainWidth = this.RestoreBounds.Width;
                Settings.Default.MainWindowState = WindowState.Normal;
            }
            else
            {
                Settings.Default.MainTop = this.Top;
                Settings.Default.MainLeft = this.Left;
                Settings.Default.MainHeight = this.Height;
                Settings.Default.MainWidth = this.Width;
                Settings.Default.MainWindowState = this.WindowState;
            }
            // Save persists the values so that On_SourceInitialized reads them on the next launch.
            Settings.Default.Save();
        }

        private void Selector_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection is mirrored by index: choosing row 3 on the left sets the right grid to 3,
            // whose handler then sets the left back to 3. That index is already selected, so no
            // further SelectionChanged follows and the loop stops.
            if (sender is DataGrid masterListView)
            {
                // Marking the event handled keeps it from bubbling to ancestor elements.
                e.Handled = true;
                this.RightPostFilesDataGrid.SelectedIndex = masterListView.SelectedIndex;
            }
        }

        private void RightPostFilesDataGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is DataGrid detailListView)
            {
                e.Handled = true;
                this.LeftPostFilesListView.SelectedIndex = detailListView.SelectedIndex;
            }
        }

        private void PostFileOnTextInput(object sender, EventArgs e)
        {
            AddEllipsis(sender as TextBox);
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            AddEllipsis(sender as TextBox);
        }

        private void OnTextBoxDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            AddEllipsis(sender as TextBox);
        }

        /// <summary>
        /// Only the 'Selected' TextBox can have the ellipsis added, as it is that TextBox that
        ///   is potentially smaller than the DisplayText
        /// </summary>
        private void AddEllipsis(TextBox control)
        {
            // A null sender, a sender that is not a TextBox, or a DataContext that is not a
            // PostFileEntry makes the call do nothing.
            if (control?.DataContext is PostFileEntry vm)
            {
                // The TextInput handler is detached around the write and reattached after it.
                // Removing a handler that is absent does nothing, so repeated calls do not add
                // extra subscriptions.
                control.TextInput -= PostFileOnTextInput;
                // A new EllipsisService is built for this control on each call, and the text it
                // returns for the entry's DisplayName replaces the TextBox's Text.
                var service = new EllipsisService(control);
                control.Text = service.AddEllipsisToSelectedFileName(vm.DisplayName);
                control.TextInput += PostFileOnTextInput;
            }
        }
    }
}
