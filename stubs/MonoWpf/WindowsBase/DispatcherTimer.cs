// Stand-in for WPF's System.Windows.Threading.DispatcherTimer and DispatcherPriority (WindowsBase): raises
// Tick on the dispatcher of the thread that created it, every Interval while started.
namespace System.Windows.Threading
{
	public class DispatcherTimer
	{
		private readonly Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
		private System.Threading.Timer timer;

		public DispatcherTimer()
		{
		}

		public DispatcherTimer(DispatcherPriority priority)
		{
		}

		public event EventHandler Tick;

		public TimeSpan Interval { get; set; }

		public bool IsEnabled => timer != null;

		public void Start()
		{
			Stop();
			timer = new System.Threading.Timer(_ => dispatcher.Post(() =>
			{
				if (IsEnabled)
				{
					Tick?.Invoke(this, EventArgs.Empty);
				}
			}), null, Interval, Interval);
		}

		public void Stop()
		{
			timer?.Dispose();
			timer = null;
		}
	}

	public enum DispatcherPriority
	{
		Invalid = -1,
		Inactive = 0,
		SystemIdle = 1,
		ApplicationIdle = 2,
		ContextIdle = 3,
		Background = 4,
		Input = 5,
		Loaded = 6,
		Render = 7,
		DataBind = 8,
		Normal = 9,
		Send = 10,
	}
}
