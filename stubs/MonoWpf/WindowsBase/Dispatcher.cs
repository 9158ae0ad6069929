// Stand-in for WPF's System.Windows.Threading dispatcher (WindowsBase): one work queue per thread, run by
// Dispatcher.Run; Invoke from another thread queues the call and waits for it, passing back its result
// or its exception.
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace System.Windows.Threading
{
	public sealed class Dispatcher
	{
		[ThreadStatic]
		private static Dispatcher current;

		/// <summary>
		/// Plain FIFO: work runs in the order posted, with none of the priority ordering WPF's
		/// dispatcher has.
		/// </summary>
		private readonly Queue<Action> queue = new Queue<Action>();

		private Dispatcher()
		{
			Thread = Thread.CurrentThread;
		}

		public static Dispatcher CurrentDispatcher => current ?? (current = new Dispatcher());

		public Thread Thread { get; }

		public bool CheckAccess()
		{
			return Thread == Thread.CurrentThread;
		}

		public void Invoke(Action callback)
		{
			Invoke<object>(() =>
			{
				callback();
				return null;
			});
		}

		public TResult Invoke<TResult>(Func<TResult> callback)
		{
			if (CheckAccess())
			{
				return callback();
			}

			var result = default(TResult);
			ExceptionDispatchInfo error = null;
			using (var done = new ManualResetEventSlim())
			{
				Post(() =>
				{
					try
					{
						result = callback();
					}
					catch (Exception e)
					{
						error = ExceptionDispatchInfo.Capture(e);
					}
					finally
					{
						done.Set();
					}
				});
				done.Wait();
			}

			error?.Throw();

			return result;
		}

		/// <summary>
		/// Never returns, as the stub has no shutdown; WPF's Run returns once the dispatcher shuts
		/// down.
		/// </summary>
		public static void Run()
		{
			CurrentDispatcher.ProcessQueue();
		}

		internal void Post(Action work)
		{
			lock (queue)
			{
				queue.Enqueue(work);
				Monitor.PulseAll(queue);
			}
		}

		private void ProcessQueue()
		{
			while (true)
			{
				Action work;
				lock (queue)
				{
					while (queue.Count == 0)
					{
						Monitor.Wait(queue);
					}

					work = queue.Dequeue();
				}

				work();
			}
		}
	}

	public abstract class DispatcherObject
	{
		protected DispatcherObject()
		{
			Dispatcher = Dispatcher.CurrentDispatcher;
		}

		public Dispatcher Dispatcher { get; }
	}
}
