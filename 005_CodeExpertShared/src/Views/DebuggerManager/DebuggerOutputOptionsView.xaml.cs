using System.Windows;

namespace CodeExpert.Shared.Views.DebuggerManager {
    /// <summary>
    /// Dialog of the debugger output switches; its data context is a DebuggerOutputOptionsViewModel.
    /// </summary>
    public partial class DebuggerOutputOptionsView : Window {
        public DebuggerOutputOptionsView() {
            InitializeComponent();
        }
    }
}
