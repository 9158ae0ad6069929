using NetScripting.Interfaces;
using ScriptDebugHost.Resources.FunctionTable;
using ScriptDebugHost.ViewModels;
using System.Windows;

namespace ScriptDebugHost.Views
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : Window
    {
        public MainView()
        {
            // Read before InitializeComponent and assigned as Owner at the end when it is another
            // window, so the window centers on and stays above the host window.
            Window mastercamWindow = Application.Current.MainWindow;
            InitializeComponent();

            var vm = new MainViewModel();
            DataContext = vm;

            Loaded += (sender, args) =>
            {
                // Hooked on Loaded so the view model is read from the DataContext that is actually
                // in place once the window is shown.
                var viewModel = DataContext as ICloseWindow;

                if (viewModel is null) { return; }

                viewModel.Close += Close;
                // Closing is blocked until CanClose is true; the Closing trigger in the XAML sets
                // it through ClosingCommand.
                Closing += (s, arg) => arg.Cancel = !viewModel.CanClose;
            };

            if (mastercamWindow != this) { Owner = mastercamWindow; }
        }
    }
}
