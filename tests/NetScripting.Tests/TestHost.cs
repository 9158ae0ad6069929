using System;
using System.Collections.Generic;
using System.IO;
using Mastercam.IO;
using NetScripting.Services;
using Xunit;

// The add-ins share static host settings and services, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetScripting.Tests
{
	/// <summary>
	/// Points the host's folders into a fresh temp folder and records messages instead of
	/// showing them.
	/// </summary>
	internal class TestHost : IDisposable
	{
		public TestHost()
		{
			Directory = Path.Combine(Path.GetTempPath(), "NetScriptingTests-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(Directory);
			SettingsManager.TempDirectory = Directory;
			SettingsManager.SharedDirectory = Path.Combine(Directory, "Shared");
			SettingsManager.UserDirectory = Path.Combine(Directory, "User");
			SettingsManager.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			SingletonBehaviour<MessageBoxService>.Instance = Messages;
			SingletonBehaviour<ScriptService>.Instance = new ScriptService();
		}

		public string Directory { get; }

		internal RecordingMessageBoxService Messages { get; } = new RecordingMessageBoxService();

		public void Dispose()
		{
			SingletonBehaviour<MessageBoxService>.Instance = null;
			try
			{
				System.IO.Directory.Delete(Directory, true);
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Writes a script that appends its marker text to the file named marker.txt beside it.
		/// </summary>
		public string WriteMarkerScript(string name, string marker)
		{
			var path = Path.Combine(Directory, name);
			var markerPath = Path.Combine(Directory, "marker.txt").Replace("\\", "\\\\");
			File.WriteAllText(path, $"System.IO.File.AppendAllText(\"{markerPath}\", \"{marker}\");\r\n");
			return path;
		}

		public string ReadMarker()
		{
			var path = Path.Combine(Directory, "marker.txt");
			return File.Exists(path) ? File.ReadAllText(path) : null;
		}
	}

	internal class RecordingMessageBoxService : MessageBoxService
	{
		public List<string> Shown { get; } = new List<string>();

		public override void ShowMessage(string message, string title, System.Windows.Forms.MessageBoxIcon icon)
		{
			Shown.Add(message);
		}
	}
}
