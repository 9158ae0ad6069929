// Stand-in for the host CAM application's add-in API: the host's folders. The host sets them at
// start; here they default to folders under the temp directory and may be pointed elsewhere.
using System;
using System.IO;

namespace Mastercam.IO
{
	public static class SettingsManager
	{
		static SettingsManager()
		{
			var root = Path.Combine(Path.GetTempPath(), "HostAddInApi");
			TempDirectory = Path.GetTempPath();
			SharedDirectory = Path.Combine(root, "Shared");
			UserDirectory = Path.Combine(root, "User");
			CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
		}

		/// <summary>The host program's own folder.</summary>
		public static string CurrentDirectory { get; set; }

		/// <summary>Folder shared by all users (add-ins, scripts, templates).</summary>
		public static string SharedDirectory { get; set; }

		/// <summary>The host's temp folder.</summary>
		public static string TempDirectory { get; set; }

		/// <summary>The current user's folder.</summary>
		public static string UserDirectory { get; set; }
	}
}
