/*
 * Shows WPF message boxes. Errors and abort questions use the application name from the string
 * resources as their caption.
 */
using System.Windows;
using MD_CD_PST_Rename.Interfaces;
using StringsResources = MD_CD_PST_Rename.Resources.Strings.Strings;

namespace MD_CD_PST_Rename.Services
{
    public class MessageBoxService : IMessageBoxService
    {
        public MessageBoxResult Show(string message, string caption)
        {
            return MessageBox.Show(message, caption);
        }

        public MessageBoxResult Show(string message, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            return MessageBox.Show(message, caption, button, image);
        }

        public void ShowError(string message)
        {
            MessageBox.Show(message, StringsResources.AppNameForErrorMsg, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Only Yes counts as abort; No returns false, telling the caller to carry on.
        /// </summary>
        public bool AskUserAbort(string message)
        {
            return MessageBox.Show(message, StringsResources.AppNameForErrorMsg,
                       MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
        }
    }
}
