/*
 * Holds the status bar's text, which starts as the empty string rather than null, and notifies
 * only when the text actually changes.
 */
namespace QualeRa.Infrastructure.ViewModels
{
	/// <summary>
	/// The status bar's message text.
	/// </summary>
	public class StatusBarMessageViewModel : StatusBarItemViewModel
	{
		private string message = string.Empty;

		public string Message
		{
			get { return message; }
			set
			{
				if (message != value)
				{
					message = value;
					RaisePropertyChanged();
				}
			}
		}
	}
}
