using System.Windows;
using WinForms = System.Windows.Forms;

namespace NetScripting.Services
{
	/// <summary>
	/// Shows message boxes to the user.
	/// </summary>
	public class MessageBoxService
	{
		/// <summary>
		/// A plain message with an OK button. Kept first and free of WPF types: a host without WPF
		/// (the command-line run) can still reach it.
		/// </summary>
		public virtual void Show(string message, string title)
		{
			ShowMessage(message, title, WinForms.MessageBoxIcon.None);
		}

		public virtual void OverWriteFileMessage()
		{
			ShowMessage(GetString("OverWriteFileMessage"), GetString("IDS_FormTitle"), WinForms.MessageBoxIcon.Warning);
		}

		public MessageBoxResult Show(string message, string title, MessageBoxButton button)
		{
			return Show(message, title, button, MessageBoxImage.None);
		}

		public MessageBoxResult Show(string message, string title, MessageBoxButton button, MessageBoxImage image)
		{
			return MessageBox.Show(message, title, button, image);
		}

		public virtual void ShowMessage(string message, string title, WinForms.MessageBoxIcon icon)
		{
			WinForms.MessageBox.Show(message, title, WinForms.MessageBoxButtons.OK, icon);
		}

		private static string GetString(string key)
		{
			var result = SingletonBehaviour<ResourceReaderService>.Instance.GetString(key);
			return result.IsFailure ? string.Empty : result.Value;
		}
	}
}
