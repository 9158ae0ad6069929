/*
 * Checks how a script file is watched. Text differing only in line endings does not count as a
 * conflict with the editor, but changed content does. The watcher reports changes to the watched
 * script and not to other files in its folder.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using NetScripting.FileWatching;
using Xunit;

namespace NetScripting.Tests
{
	public class ScriptWatchTests
	{
		[Fact]
		public void OutsideEditIsAConflictButOwnCrLfSaveIsNot()
		{
			using (var host = new TestHost())
			{
				var path = Path.Combine(host.Directory, "watched.csx");
				var editorText = "var a = 1;\nvar b = 2;";
				File.WriteAllText(path, "var a = 1;\r\nvar b = 2;");

				// The file has CRLF line ends and the editor text has LF, yet they count as the
				// same script.
				Assert.False(ScriptWatchEventHandler.IsScriptConflict(editorText, path));

				File.WriteAllText(path, "var a = 42;\r\nvar b = 2;");
				Assert.True(ScriptWatchEventHandler.IsScriptConflict(editorText, path));
			}
		}

		[Fact]
		public void WatcherReportsChangesToTheScriptOnly()
		{
			using (var host = new TestHost())
			{
				var path = Path.Combine(host.Directory, "watched.csx");
				File.WriteAllText(path, "var a = 1;");
				var events = new BlockingCollection<FileEvent>();

				// Each reported file event goes into the blocking collection, and the error
				// handler does nothing.
				using (var watcher = new ScriptWatchCreator().CreateWatcher(path, events.Add, e => { }))
				{
					watcher.EnableRaisingEvents = true;
					// The other file is written first, so the first event taken shows that it was
					// filtered out.
					File.WriteAllText(Path.Combine(host.Directory, "other.csx"), "x");
					File.AppendAllText(path, "\nvar b = 2;");

					// Waits up to ten seconds for an event.
					Assert.True(events.TryTake(out var fileEvent, TimeSpan.FromSeconds(10)));
					Assert.Equal(Path.GetFullPath(path), fileEvent.Path);
					Assert.Equal(ChangeType.Modified, fileEvent.ChangeType);
				}
			}
		}
	}
}
