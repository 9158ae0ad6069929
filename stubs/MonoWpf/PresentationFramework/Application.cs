// Stand-in for WPF's System.Windows.Application (PresentationFramework): the one application of the
// AppDomain, bound to the dispatcher of the thread that creates it, with its resources.
namespace System.Windows
{
	public class Application : Threading.DispatcherObject
	{
		private ResourceDictionary resources;

		public Application()
		{
			lock (typeof(Application))
			{
				if (Current != null)
				{
					throw new InvalidOperationException("Cannot create more than one System.Windows.Application instance in the same AppDomain.");
				}

				Current = this;
			}
		}

		public static Application Current { get; private set; }

		public ShutdownMode ShutdownMode { get; set; }

		public ResourceDictionary Resources
		{
			get => resources ?? (resources = new ResourceDictionary());
			set => resources = value;
		}
	}

	public enum ShutdownMode
	{
		OnLastWindowClose = 0,
		OnMainWindowClose = 1,
		OnExplicitShutdown = 2,
	}

	public class ResourceDictionary
	{
		private readonly Collections.Hashtable entries = new Collections.Hashtable();

		// Like WPF's: a key that is not there gives null.
		public object this[object key]
		{
			get => entries[key];
			set => entries[key] = value;
		}
	}
}
