using System.Windows;

namespace MD_CD_PST_Rename.Interfaces
{
    public interface IMessageBoxService
    {
        MessageBoxResult Show(string message, string caption);
        MessageBoxResult Show(string message, string caption, MessageBoxButton button, MessageBoxImage image);
        void ShowError(string message);

        /// <summary>Asks whether to stop after a failed step; true means abort.</summary>
        bool AskUserAbort(string message);
    }
}
