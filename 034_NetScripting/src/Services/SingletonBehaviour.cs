namespace NetScripting.Services
{
	/// <summary>
	/// Holds the one shared instance of a service, created on first use. The instance can be
	/// replaced, e.g. by a host that shows messages its own way.
	/// </summary>
	public static class SingletonBehaviour<T>
		where T : class, new()
	{
		private static readonly object SyncRoot = new object();
		private static T instance;

		public static T Instance
		{
			get
			{
				lock (SyncRoot)
				{
					return instance ?? (instance = new T());
				}
			}
			set
			{
				lock (SyncRoot)
				{
					instance = value;
				}
			}
		}
	}
}
