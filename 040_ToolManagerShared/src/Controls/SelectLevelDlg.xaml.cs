/*
 * Code-behind for a level-selection dialog: OK and Cancel set DialogResult and close the window.
 * The list view selects its first item after each target update and scrolls the selection into
 * view. The text box handlers push text to its binding source.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace ToolManager.Shared.Controls
{
    /// <summary>
    /// Interaction logic for SelectLevelDlg.xaml
    /// </summary>
    public partial class SelectLevelDlg
    {
        public SelectLevelDlg()
        {
            InitializeComponent();
        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            // DialogResult becomes the value that ShowDialog returns to the caller.
            DialogResult = true;
            Close();
        }
        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void ListView_OnTargetUpdated(object sender, DataTransferEventArgs e)
        {
            // A refreshed list that is not empty starts with its first item selected, which then
            // raises Selector_OnSelectionChanged.
            if (sender is ListView listView  && listView.HasItems)
            {
                listView.SelectedIndex = 0;
            }
        }

        private void SelectedLevel_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Return and Tab commit the typed text at once; the null-conditional skips a box whose
            // Text has no binding.
            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
                if (sender is TextBox)
                {
                    (BindingOperations.GetBindingExpression(sender as TextBox, TextBox.TextProperty))?.UpdateSource();
                }
            }
        }

        private void Selector_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is ListView listView)
            {
                // Keeps the selected item visible, including the index 0 set after a list update.
                listView.ScrollIntoView(listView.SelectedItem);
            }
        }

        private void TextBox_OnTextChanged(object sender, ActiproSoftware.Windows.StringPropertyChangedRoutedEventArgs e)
        {
            // This handler uses an ActiproSoftware event args type and updates the source on every
            // text change, not only on Return or Tab.
            if (sender is TextBox)
            {
                (BindingOperations.GetBindingExpression(sender as TextBox, TextBox.TextProperty))?.UpdateSource();
            }
        }
    }
}
