/*
 * Holds the status bar's progress value and notifies only when a new value differs.
 */
using QualeRa.Infrastructure.ViewModels;

namespace QualeRa.Infrastructure.Services.ProgressDisplay
{
	/// <summary>
	/// The status bar's progress bar.
	/// </summary>
	public class StatusBarProgressViewModel : StatusBarItemViewModel
	{
		private double progress;

		public double Progress
		{
			get { return progress; }
			set
			{
				// NaN never equals itself, so setting NaN notifies every time.
				if (progress != value)
				{
					progress = value;
					RaisePropertyChanged();
				}
			}
		}
	}
}
