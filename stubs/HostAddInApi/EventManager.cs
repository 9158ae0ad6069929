// Stand-in for the host CAM application's add-in API: the host's event log. Entries go to the
// console's error stream.
using System;
using Mastercam.IO.Types;

namespace Mastercam.IO
{
	public static class EventManager
	{
		public static void LogEvent(MessageSeverityType severity, string source, string message)
		{
			Console.Error.WriteLine($"[event {severity}] {source}: {message}");
		}
	}
}
