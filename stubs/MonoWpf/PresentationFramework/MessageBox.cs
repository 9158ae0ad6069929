// Stand-in for WPF's MessageBox (PresentationFramework): there is no screen to ask on, so the text goes to
// the error output and the box answers as if it was closed unanswered (None).
namespace System.Windows
{
	public sealed class MessageBox
	{
		private MessageBox()
		{
		}

		public static MessageBoxResult Show(string messageBoxText)
		{
			return Show(messageBoxText, string.Empty, MessageBoxButton.OK, MessageBoxImage.None);
		}

		public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
		{
			return Show(messageBoxText, caption, button, MessageBoxImage.None);
		}

		public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
		{
			Console.Error.WriteLine("[MessageBox " + button + "] " + caption + ": " + messageBoxText);
			return MessageBoxResult.None;
		}
	}
}
