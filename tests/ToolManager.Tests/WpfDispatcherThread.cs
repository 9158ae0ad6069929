using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace ToolManager.Tests
{
	/// <summary>
	/// One STA thread that owns the WPF Application and runs its dispatcher for all WPF tests, so
	/// work the view models marshal to Application.Current.Dispatcher is carried out.
	/// </summary>
	internal static class WpfDispatcherThread
	{
		private static readonly object Sync = new object();
		private static Dispatcher dispatcher;

		public static T Invoke<T>(Func<T> func)
		{
			return Dispatcher.Invoke(func);
		}

		public static void Invoke(Action action)
		{
			Dispatcher.Invoke(action);
		}

		private static Dispatcher Dispatcher
		{
			get
			{
				lock (Sync)
				{
					if (dispatcher == null)
					{
						using (var ready = new ManualResetEventSlim())
						{
							var thread = new Thread(() =>
							{
								new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
								dispatcher = Dispatcher.CurrentDispatcher;
								ready.Set();
								Dispatcher.Run();
							}) { IsBackground = true, Name = "WPF test dispatcher" };
							thread.SetApartmentState(ApartmentState.STA);
							thread.Start();
							ready.Wait();
						}
					}

					return dispatcher;
				}
			}
		}
	}
}
