namespace QualeRa.Infrastructure.ViewModels
{
	/// <summary>
	/// An item of the workspace's status bar, placed in the given column.
	/// </summary>
	public class StatusBarItemViewModel : ViewModelBase
	{
		public int Column { get; set; }
	}
}
