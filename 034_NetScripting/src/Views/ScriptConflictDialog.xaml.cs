/*
 * A dialog that asks how to resolve a script conflict. Each button stores a ScriptConflictChoice
 * in Choice and closes the window, so callers read Choice after the dialog closes.
 */
using System.Windows;

namespace NetScripting.Views
{
    public partial class ScriptConflictDialog : Window
    {
        public ScriptConflictDialog()
        {
            // Defaults to Cancel, so closing the window without pressing a button counts as
            // cancelling.
            Choice = ScriptConflictChoice.Cancel;
            InitializeComponent();
        }

        public ScriptConflictChoice Choice { get; private set; }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            RecordChoice(ScriptConflictChoice.Cancel);
        }

        private void OverwriteButtonClick(object sender, RoutedEventArgs e)
        {
            RecordChoice(ScriptConflictChoice.Overwrite);
        }

        /// <summary>
        /// Choice is set before Close so the result is already recorded when the window closes.
        /// </summary>
        private void RecordChoice(ScriptConflictChoice choice)
        {
            Choice = choice;
            Close();
        }

        private void SaveAsButtonClick(object sender, RoutedEventArgs e)
        {
            RecordChoice(ScriptConflictChoice.SaveAs);
        }
    }
}
