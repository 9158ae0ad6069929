/*
 * Code-behind for a log window that its view model can close: after the caption buttons are set,
 * the window's Close is subscribed to the DataContext's Close event once the window has loaded, if
 * that DataContext implements ICloseable.
 */
using MD_CD_PST_Rename.Extensions;
using MD_CD_PST_Rename.Interfaces;
using System.Windows;

namespace MD_CD_PST_Rename.Views
{
    /// <summary>
    /// Interaction logic for LogView.xaml
    /// </summary>
    public partial class LogView : Window
    {
        public LogView()
        {
            this.InitializeComponent();
            this.HideMinimizeAndMaximizeButtons(isMinimizeVisible:false, isMaximizeVisible:false, isCloseVisible:false, isIconVisibile:true);
            this.Loaded += OnWindowLoaded;
        }

        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is ICloseable dataContext)
            {
                dataContext.Close += Close;
            }
        }
    }
}
