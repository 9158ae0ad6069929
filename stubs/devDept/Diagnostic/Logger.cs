// Stand-in for devDept.Diagnostic.Logger of the vendor CAD library (not here): the scope stack the
// licence guards read and an error log written to the trace listeners.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace devDept.Diagnostic
{
	public sealed class Logger
	{
		private static readonly Logger instance = new Logger();

		public static Logger Instance
		{
			get { return instance; }
		}

		public readonly ConcurrentStack<bool> stack = new ConcurrentStack<bool>();

		private Logger()
		{
		}

		public void Error(string message)
		{
			Trace.TraceError(message);
		}

		public void Error(string message, Exception ex, params object[] args)
		{
			string text = args != null && args.Length > 0 ? string.Format(message, args) : message;

			Trace.TraceError(ex == null ? text : text + Environment.NewLine + ex);
		}
	}
}
