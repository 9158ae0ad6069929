using System;
using System.IO;
using System.Reflection;
using Mastercam.App;
using Mastercam.IO;

namespace HostAddIns
{
	/// <summary>
	/// Plays the host CAM application: loads each add-in assembly, creates its add-in class and
	/// calls Version, Init, Run and Close on it, as the host does when a user starts the add-in.
	/// Scripting add-ins find the script to run through a file in the host's temp folder.
	/// </summary>
	internal static class Program
	{
		private const int HostVersion = 2500;

		/// <summary>
		/// Add-ins to load: assembly file, add-in class (the host reads it from the add-in's function
		/// table), Run parameter, temp file naming the script (or null).
		/// </summary>
		private static readonly AddIn[] AddIns =
		{
			new AddIn("NetScripting.dll", "NetScripting.Main", 999, "~RunNetScript~"),
			new AddIn("ScriptDebugHost.dll", "ScriptDebugHost.Main", 999, "~DebugNetScript~"),
			new AddIn("MD_CD_PST_Rename.dll", "MD_CD_PST_Rename.NetHook", 0, null),
		};

		private static int Main(string[] args)
		{
			var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
			var workDirectory = Path.Combine(Path.GetTempPath(), "HostAddIns-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Directory.CreateDirectory(workDirectory);

			// The host's folders all point into the work folder.
			SettingsManager.CurrentDirectory = baseDirectory;
			SettingsManager.TempDirectory = workDirectory;
			SettingsManager.SharedDirectory = Path.Combine(workDirectory, "Shared");
			SettingsManager.UserDirectory = Path.Combine(workDirectory, "User");

			var script = Path.Combine(workDirectory, "hello.csx");
			File.Copy(args.Length > 0 ? args[0] : Path.Combine(baseDirectory, "hello.csx"), script);

			// The host's process has its WPF application: the add-ins' windows take it as their owner
			// and main window (under Mono, the WPF run-time stand-in's).
			var application = new System.Windows.Application();

			int failures = 0;
			foreach (var addIn in AddIns)
			{
				Console.WriteLine($"== {addIn.FileName}: Run({addIn.RunParam})");
				try
				{
					if (addIn.ScriptPathFile != null)
					{
						File.WriteAllText(Path.Combine(workDirectory, addIn.ScriptPathFile), script);
					}

					var assembly = Assembly.LoadFrom(Path.Combine(baseDirectory, addIn.FileName));
					var hook = (NetHook3App)Activator.CreateInstance(assembly.GetType(addIn.ClassName, true));

					hook.Version(HostVersion);
					Console.WriteLine($"Init  -> {hook.Init(0)}");
					Console.WriteLine($"Run   -> {hook.Run(addIn.RunParam)}");
					if (application.MainWindow != null)
					{
						Console.WriteLine($"Window   {application.MainWindow.GetType().FullName}, view model {application.MainWindow.DataContext?.GetType().FullName}");
					}
					Console.WriteLine($"Close -> {hook.Close(0)}");
				}
				catch (Exception ex)
				{
					failures++;
					Console.WriteLine($"failed: {ex}");
				}
			}

			try
			{
				Directory.Delete(workDirectory, true);
			}
			catch (IOException)
			{
			}

			return failures == 0 ? 0 : 1;
		}

		private sealed class AddIn
		{
			public AddIn(string fileName, string className, int runParam, string scriptPathFile)
			{
				FileName = fileName;
				ClassName = className;
				RunParam = runParam;
				ScriptPathFile = scriptPathFile;
			}

			public string ClassName { get; }

			public string FileName { get; }

			public int RunParam { get; }

			public string ScriptPathFile { get; }
		}
	}
}
