/*
 * Wraps the WinForms folder dialog and the WPF open-file dialog, returning the chosen path or null
 * when the user does not confirm.
 */
using MD_CD_PST_Rename.Interfaces;

namespace MD_CD_PST_Rename.Services
{
    public class FolderBrowserService : IFolderBrowserService
    {
        public string BrowseFolder(string description, string selectedPath)
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog { Description = description, SelectedPath = selectedPath })
            {
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.SelectedPath : null;
            }
        }

        public string BrowseFile(string filter, string initialFile)
        {
            // ShowDialog returns bool? here, so only true yields a file name. A null initialFile
            // is passed as empty.
            var dialog = new Microsoft.Win32.OpenFileDialog { Filter = filter, FileName = initialFile ?? string.Empty };
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }
    }
}
