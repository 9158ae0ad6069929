/*
 * Five small implementations of the host's service interfaces, which Program.RegisterServices puts
 * into the Unity container as single instances for the workspace module to resolve. Help topics
 * are printed to the console. The open-file dialog returns the path it was built with and asks no
 * one. The other three only hold values: find and replace text, a progress view model and an empty
 * list of open files.
 */
using System;
using System.Collections.Generic;
using QualeRa.Infrastructure.Services.FileSystem;
using QualeRa.Infrastructure.Services.FindReplace;
using QualeRa.Infrastructure.Services.Help;
using QualeRa.Infrastructure.Services.ProgressDisplay;
using QualeRa.Infrastructure.Services.WorkspaceManagement;

namespace ToolManagerHost
{
	/// <summary>
	/// The host's help: prints the topic it would show.
	/// </summary>
	internal sealed class ConsoleHelpBrowser : IHelpBrowser
	{
		public void Show(int helpTopicId)
		{
			Console.WriteLine("  help topic {0}", helpTopicId);
		}
	}

	/// <summary>
	/// The host's file dialog, played without a user: it picks the given file.
	/// </summary>
	internal sealed class PresetFileSystemBrowser : IFileSystemBrowser
	{
		private readonly string file;

		public PresetFileSystemBrowser(string file)
		{
			this.file = file;
		}

		public BrowseFileOpenResult BrowseFileOpen(BrowseFileOpenOptions options)
		{
			// The options are ignored, and the result holds exactly one path; in this host that
			// path is the sample database.
			return new BrowseFileOpenResult(new[] { file });
		}
	}

	internal sealed class FindReplaceService : IFindReplaceService
	{
		public string FindText { get; set; }

		public string ReplaceText { get; set; }
	}

	internal sealed class ProgressDisplaySessionFactory : IProgressDisplaySessionFactory
	{
		public StatusBarProgressViewModel Progress { get; } = new StatusBarProgressViewModel();
	}

	internal sealed class WorkspaceFileManager : IWorkspaceFileManager
	{
		public IEnumerable<string> OpenFiles { get; } = new List<string>();
	}
}
