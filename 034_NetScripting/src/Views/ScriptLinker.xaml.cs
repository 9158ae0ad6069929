/*
 * A window bound to a ScriptLinkerViewModel for the given file path; the view model can close the
 * window through ICloseWindow and can block closing.
 */
using System.Windows;
using NetScripting.Interfaces;
using NetScripting.ViewModels;

namespace NetScripting.Views
{
    public partial class ScriptLinker : Window
    {
        public ScriptLinker(string filePath)
        {
            InitializeComponent();

            this.DataContext = new ScriptLinkerViewModel(filePath);

            this.Loaded += (sender, args) =>
            {
                if (this.DataContext is ICloseWindow vm)
                {
                    vm.Close += this.Close;
                    // Any close attempt, including the view model's own Close request, is
                    // cancelled while CanClose is false.
                    this.Closing += (s, arg) => { arg.Cancel = !vm.CanClose; };
                }
            };
        }
    }
}
