// Stand-in for ActiproSoftware's parse request dispatchers (IParseRequestDispatcher,
// AmbientParseRequestDispatcherProvider, ThreadedParseRequestDispatcher): the ambient slot the
// editor's background parsing uses. The stand-in editor parses nothing, so the dispatcher only
// owns its lifetime.
using System;

namespace ActiproSoftware.Text.Parsing
{
	public interface IParseRequestDispatcher : IDisposable
	{
	}

	public static class AmbientParseRequestDispatcherProvider
	{
		public static IParseRequestDispatcher Dispatcher { get; set; }
	}
}

namespace ActiproSoftware.Text.Parsing.Implementation
{
	public class ThreadedParseRequestDispatcher : IParseRequestDispatcher
	{
		public bool IsDisposed { get; private set; }

		public void Dispose()
		{
			IsDisposed = true;
		}
	}
}
