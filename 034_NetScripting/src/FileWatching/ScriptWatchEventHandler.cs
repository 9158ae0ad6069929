using System;
using System.Collections.Generic;
using System.IO;

namespace NetScripting.FileWatching
{
	/// <summary>
	/// Keeps the history of events on the open script, each marked as the editor's own write or
	/// not, and decides whether the file on disk conflicts with what the editor last
	/// loaded or saved.
	/// </summary>
	public class ScriptWatchEventHandler
	{
		private readonly List<KeyValuePair<FileEvent, bool>> history = new List<KeyValuePair<FileEvent, bool>>();

		/// <summary>
		/// Creates the folder and any missing parents. False when that is not possible.
		/// </summary>
		public static bool AttemptCreateDirectories(string directory)
		{
			if (string.IsNullOrEmpty(directory))
			{
				return false;
			}

			try
			{
				Directory.CreateDirectory(directory);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// True when the file on disk no longer holds the text the editor last loaded or saved.
		/// Line endings are not compared: the editor saves with CR LF whatever the text box holds.
		/// A file that cannot be read is a conflict.
		/// </summary>
		public static bool IsScriptConflict(string lastSavedText, string scriptPath)
		{
			string diskText;
			try
			{
				diskText = File.ReadAllText(scriptPath);
			}
			catch (Exception)
			{
				return true;
			}

			return !string.Equals(NormalizeLineEndings(lastSavedText), NormalizeLineEndings(diskText), StringComparison.Ordinal);
		}

		public void ClearHistory()
		{
			history.Clear();
		}

		/// <summary>
		/// Records an event; the editor reports its own writes with isSelfTriggered.
		/// </summary>
		public void OnFileEvent(FileEvent fileEvent, bool isSelfTriggered = false)
		{
			history.Add(new KeyValuePair<FileEvent, bool>(fileEvent, isSelfTriggered));
		}

		private static string NormalizeLineEndings(string text)
		{
			return (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
		}
	}
}
