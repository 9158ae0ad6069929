using System;
using System.IO;

namespace NetScripting.FileWatching
{
	/// <summary>
	/// Watches the script's folder for changes to the script's file name only. A rename onto the
	/// script counts as its creation, a rename away from it as its deletion.
	/// </summary>
	public class ScriptWatchCreator : IScriptWatchCreator
	{
		public FileSystemWatcher CreateWatcher(string scriptPath, Action<FileEvent> onFileEvent, Action<ErrorEventArgs> onError)
		{
			var fullPath = Path.GetFullPath(scriptPath);
			var watcher = new FileSystemWatcher(Path.GetDirectoryName(fullPath))
			{
				NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.Size,
				IncludeSubdirectories = false
			};

			watcher.Changed += (sender, e) => Raise(onFileEvent, fullPath, e.FullPath, ChangeType.Modified);
			watcher.Created += (sender, e) => Raise(onFileEvent, fullPath, e.FullPath, ChangeType.Created);
			watcher.Deleted += (sender, e) => Raise(onFileEvent, fullPath, e.FullPath, ChangeType.Deleted);
			watcher.Renamed += (sender, e) =>
			{
				Raise(onFileEvent, fullPath, e.FullPath, ChangeType.Created);
				Raise(onFileEvent, fullPath, e.OldFullPath, ChangeType.Deleted);
			};
			watcher.Error += (sender, e) => onError?.Invoke(e);
			return watcher;
		}

		private static void Raise(Action<FileEvent> onFileEvent, string scriptPath, string eventPath, ChangeType changeType)
		{
			if (string.Equals(Path.GetFullPath(eventPath), scriptPath, StringComparison.OrdinalIgnoreCase))
			{
				onFileEvent?.Invoke(new FileEvent { Path = scriptPath, ChangeType = changeType });
			}
		}
	}
}
