using System;
using System.IO;

namespace NetScripting.FileWatching
{
	/// <summary>
	/// Creates a watcher for one script file. The watcher starts with events off.
	/// </summary>
	public interface IScriptWatchCreator
	{
		FileSystemWatcher CreateWatcher(string scriptPath, Action<FileEvent> onFileEvent, Action<ErrorEventArgs> onError);
	}
}
