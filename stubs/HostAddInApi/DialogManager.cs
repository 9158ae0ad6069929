// Stand-in for the host CAM application's add-in API: the host's message dialogs. Without the
// host's window the message is written to the console and the call returns at once.
using System;

namespace Mastercam.IO
{
	public static class DialogManager
	{
		public static void Error(string message, string title)
		{
			Console.Error.WriteLine($"[dialog Error] {title}: {message}");
		}

		public static void OK(string message, string title)
		{
			Console.WriteLine($"[dialog OK] {title}: {message}");
		}
	}
}
