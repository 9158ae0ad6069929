namespace QualeRa.Infrastructure.Services.ProgressDisplay
{
	/// <summary>
	/// Starts progress display sessions shown in the status bar.
	/// </summary>
	public interface IProgressDisplaySessionFactory
	{
		StatusBarProgressViewModel Progress { get; }
	}
}
