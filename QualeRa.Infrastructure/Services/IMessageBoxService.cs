using System.Windows;

namespace QualeRa.Infrastructure.Services
{
    /// <summary>
    /// Shows a message to the user; the host decides how.
    /// </summary>
    public interface IMessageBoxService
    {
        MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon);
    }
}
