// Stand-in for the host CAM application's add-in API: opens a topic of the host's help. Without
// the host's help the request is written to the console.
using System;

namespace Mastercam.Support
{
	public static class HelpManager
	{
		public static void DisplayHelp(int helpFile, int topicId)
		{
			Console.WriteLine($"[help] file {helpFile}, topic {topicId}");
		}
	}
}
