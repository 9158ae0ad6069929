/*
 * Code-behind for a dialog window that its view model can close and that shows or hides a warning
 * border as a backup check box changes. After the caption buttons are set, the window's Close is
 * subscribed to the DataContext's Close event once the window has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using MD_CD_PST_Rename.Extensions;
using MD_CD_PST_Rename.Interfaces;

namespace MD_CD_PST_Rename.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationView.xaml
    /// </summary>
    public partial class ConfigurationView : Window
    {
        public ConfigurationView()
        {
            this.InitializeComponent();
            this.HideMinimizeAndMaximizeButtons(isMinimizeVisible:false, isMaximizeVisible:false, isCloseVisible:false, isIconVisibile:true);
            this.Loaded += OnWindowLoaded;
        }

        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            // Only the DataContext present at Loaded is checked, and one that is not ICloseable is
            // never hooked to Close.
            if (this.DataContext is ICloseable dataContext)
            {
                dataContext.Close += Close;
            }
        }

        private void WarningCloseButton_OnClick(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            this.UpdateWarningBorderVisibility(hide: true);
        }

        private void BackupFilesCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            this.UpdateWarningBorderVisibility(hide: true);
        }

        private void BackupFilesCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            // Unchecking the backup option is the only path that shows the warning, while checking
            // it or pressing its close button collapses it.
            this.UpdateWarningBorderVisibility(hide: false);
        }

        private void UpdateWarningBorderVisibility(bool hide)
        {
            this.WarningBorder.Visibility = (hide) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
