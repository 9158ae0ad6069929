/*
 * View model behind a script editor window that wraps an Actipro SyntaxEditor and drives new,
 * open, save, compile, run and link actions through bound commands. Loading a file records its
 * text as the last-saved baseline and starts a FileSystemWatcher whose events are handled on the
 * editor's UI thread. External deletes and creates refresh the title, and external edits reload
 * the file when the editor holds no unsaved changes. Saving compares the disk contents against the
 * baseline to detect conflicting outside edits. Most commands run through Command, which routes
 * exceptions to the shared handling service and restores editor focus afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Mastercam.App;
using Mastercam.App.Exceptions;
using Mastercam.IO;
using Mastercam.IO.Types;
using Mastercam.Support;
using NetScripting.Commands;
using NetScripting.FileWatching;
using NetScripting.Interfaces;
using NetScripting.Models;
using NetScripting.Services;
using NetScripting.Views;

namespace NetScripting.ViewModels
{
	// Yes, this is a tremendous amount of logic for a view model class. It's mostly callbacks for file events.
	public class NetScriptViewModel : BaseViewModel, ICloseWindow
	{
		/// <summary>
		/// Keeps the history of file events, both from the watcher and from this class's own saves,
		/// and performs the conflict and directory checks used when saving.
		/// </summary>
		private readonly ScriptWatchEventHandler scriptWatchEventHandler;
		private bool canClose;
		private List<ICodeDiagnostic> diagnostics;
		private string editorTitle;
		private bool hasText;
		private bool isTextBoxFocused;
		/// <summary>
		/// Watches the currently loaded file; null when no file is loaded, for example after New.
		/// </summary>
		private FileSystemWatcher scriptWatcher;
		/// <summary>
		/// Editor text as of the last load or save, used as the baseline when checking whether the
		/// file on disk was changed elsewhere.
		/// </summary>
		private string lastSavedFileText;
		private ICodeDiagnostic selectedError;
		private SyntaxEditor syntaxEditor;

		// This constructor takes syntaxEditor as an argument because we need the declaration in the XAML to be the object referenced. We
		// also need to set the styling inside code (the syntax editor doesn't support XAML styling).
		public NetScriptViewModel(SyntaxEditor syntaxEditor)
		{
			NewCommand = new DelegateCommand(OnNewCommand);
			OpenCommand = new DelegateCommand(OnOpenCommand);
			SaveCommand = new DelegateCommand(OnSaveCommand);
			SaveAsCommand = new DelegateCommand(OnSaveAsCommand);
			CompileCommand = new DelegateCommand(OnCompileCommand);
			RunCommand = new DelegateCommand<Window>(OnRunCommand);
			ErrorClickedCommand = new DelegateCommand(OnErrorClickedCommand);
			HelpCommand = new DelegateCommand(OnHelpCommand);
			ClosingCommand = new DelegateCommand(OnClosingCommand);
			NewTemplateCommand = new DelegateCommand(OnNewTemplateCommand);
			LinkCommand = new DelegateCommand(OnLinkCommand);
			Diagnostics = SingletonBehaviour<ScriptService>.Instance.Diagnostics;
			scriptWatchEventHandler = new ScriptWatchEventHandler();
			IsTextBoxFocused = false;
			SyntaxEditor = syntaxEditor;

			// The title's trailing asterisk tracks IsModified, so the title is refreshed on every
			// change of that flag.
			SyntaxEditor.Document.IsModifiedChanged += (sender, e) => { RefreshTitle(); };
			SyntaxEditor.PasteDragDrop += OnPasteDragDrop;
			SyntaxEditor.DocumentTextChanged += DocumentTextChanged;
			RefreshTitle();
		}

		public string BaseResource => "ButtonBase24.png";

		public bool CanClose
		{
			get => canClose;
			set
			{
				canClose = value;
				OnPropertyChanged(nameof(CanClose));
			}
		}

		public Action Close { get; set; }
		public ICommand ClosingCommand { get; }
		public ICommand CompileCommand { get; }

		public List<ICodeDiagnostic> Diagnostics
		{
			get => diagnostics;
			set
			{
				diagnostics = value;
				OnPropertyChanged(nameof(Diagnostics));
			}
		}

		public string EditorTitle
		{
			get => editorTitle;
			set
			{
				editorTitle = value;
				OnPropertyChanged(nameof(EditorTitle));
			}
		}

		public ICommand ErrorClickedCommand { get; }
		public bool HasText
		{
			get => hasText;
			set
			{
				hasText = value;
				OnPropertyChanged(nameof(HasText));
			}
		}
		public ICommand HelpCommand { get; }
		public string HelpResource => "Help24.png";

		public bool IsTextBoxFocused
		{
			get => isTextBoxFocused;
			set
			{
				isTextBoxFocused = value;
				OnPropertyChanged(nameof(IsTextBoxFocused));
			}
		}
		public ICommand LinkCommand { get; }
		public ICommand NewCommand { get; }
		public ICommand NewTemplateCommand { get; }
		public ICommand OpenCommand { get; }
		public ICommand RunCommand { get; }
		public ICommand SaveAsCommand { get; }
		public ICommand SaveCommand { get; }

		public ICodeDiagnostic SelectedError
		{
			get => selectedError;
			set
			{
				selectedError = value;
				OnPropertyChanged(nameof(SelectedError));
			}
		}

		public SyntaxEditor SyntaxEditor
		{
			get => syntaxEditor;
			set
			{
				syntaxEditor = value;
				OnPropertyChanged(nameof(SyntaxEditor));
			}
		}

		/// <summary>
		/// Loads a script into the editor, resets the conflict baseline and re-targets the watcher
		/// to this path; compile also runs the compiler on the loaded text. A null or missing path
		/// throws to the caller before the try block. Other failures are shown in a message box
		/// instead, with IO errors logged as Info and all others as Error.
		/// </summary>
		public void LoadFile(string scriptPath, bool compile)
		{
			if (scriptPath == null)
			{
				throw new ArgumentNullException(nameof(scriptPath));
			}

			if (!File.Exists(scriptPath))
			{
				throw new FileNotFoundException(nameof(scriptPath));
			}

			try
			{
				SyntaxEditor.Document.LoadFile(scriptPath);
				lastSavedFileText = SyntaxEditor.Text;
				InitializeScriptWatching(scriptPath);
				if (compile)
				{
					OnCompileCommand();
				}
				RefreshTitle();
			}
			catch (IOException ex)
			{
				SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(ex.Message, GetString("Title"), System.Windows.Forms.MessageBoxIcon.Error);
				Mastercam.IO.EventManager.LogEvent(MessageSeverityType.Info, scriptPath, ex.Message);
			}
			catch (Exception ex)
			{
				SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(ex.Message, GetString("Title"), System.Windows.Forms.MessageBoxIcon.Error);
				Mastercam.IO.EventManager.LogEvent(MessageSeverityType.Error, scriptPath, ex.Message);
			}
		}

		/// <summary>
		/// Builds the window title. For example, a.csx that is deleted on disk and has unsaved
		/// edits gives "NET-Script Editor: a.csx (" plus the DeletedFlagText string plus ")*"; a
		/// null path shows "New Script".
		/// </summary>
		private string CalculateTitle(string path, bool isDirty, bool fileDeleted)
		{
			string title = $"NET-Script Editor: {path ?? "New Script"}";
			if (fileDeleted)
			{
				title = $"{title} ({GetString("DeletedFlagText")})";
			}
			if (isDirty)
			{
				title = $"{title}*";
			}
			return title;
		}

		private void ClearScriptWatcher()
		{
			scriptWatcher?.Dispose();
			scriptWatcher = null;
		}

		// Wrap all commands within here to handle exceptions.
		private void Command(Action action)
		{
			try
			{
				// Take focus off of the text box because it is finicky if you try to do things like type something
				// while a save dialog box is up.
				IsTextBoxFocused = false;
				action();
			}
			catch (MastercamException ex)
			{
				SingletonBehaviour<ExceptionHandlingService>.Instance.HandleUnhandledMastercamException(ex);
			}
			catch (Exception ex)
			{
				SingletonBehaviour<ExceptionHandlingService>.Instance.HandleUnhandledException(ex);
			}
			finally
			{
				IsTextBoxFocused = true;
			}
		}

		private void DocumentTextChanged(object sender, EditorSnapshotChangedEventArgs e)
		{
			// Tracks whether the document holds any characters at all, so whitespace alone still
			// counts as text.
			HasText = e.NewSnapshot.Length > 0;
		}

		private void InitializeScriptWatching(string scriptPath)
		{
			// Clears the previous file's event history before the new watcher starts, and disposes
			// the old watcher so only one file is watched at a time.
			scriptWatchEventHandler.ClearHistory();
			scriptWatcher?.Dispose();
			IScriptWatchCreator scriptWatchCreator = new ScriptWatchCreator();
			// Watcher errors are passed to a callback that does nothing with them.
			scriptWatcher = scriptWatchCreator.CreateWatcher(scriptPath, OnFileEvent, e => { return; });
			scriptWatcher.EnableRaisingEvents = true;
		}

		private void OnClosingCommand()
		{
			// Closing only needs a prompt when there are unsaved edits; otherwise it falls through
			// and allows the close.
			if (SyntaxEditor.Document.IsModified)
			{
				switch (SingletonBehaviour<MessageBoxService>.Instance.Show(GetString("SaveBeforeExit"), GetString("Title"), MessageBoxButton.YesNoCancel))
				{
					case MessageBoxResult.Yes:
						OnSaveCommand();
						// If the save did not clear the modified flag, for example because the
						// Save As dialog was cancelled, closing is refused so the edits are not
						// lost.
						if (SyntaxEditor.Document.IsModified)
						{
							CanClose = false;
							return;
						}
						SingletonBehaviour<ScriptService>.Instance.Diagnostics.Clear(); // Diagnostics can keep a reference to a window after it has closed
						break;
					case MessageBoxResult.No:
						break;
					case MessageBoxResult.Cancel:
						CanClose = false;
						return;
				}
			}

			// Reached for a clean document, a successful save or No; the watcher is released only
			// when closing is allowed.
			CanClose = true;
			ClearScriptWatcher();
		}

		private void OnCompileCommand()
		{
			Command(() =>
			{
				// Compiles the current editor text, not the file on disk, so unsaved edits are
				// included.
				SingletonBehaviour<ScriptService>.Instance.ReadScriptCode(SyntaxEditor.Text);
				Diagnostics = SingletonBehaviour<ScriptService>.Instance.Diagnostics;
				// If there are no compile errors then show a message about no errors.
				if (Diagnostics.Count == 0)
				{
					ICodeDiagnostic diagnostic = new CodeDiagnostic(0, 0, GetString("ScriptSuccessMessage"), GetString("ScriptSuccessTitle"), CodeDiagnostic.Severity.Success);
					Diagnostics.Add(diagnostic);
				}
			});
		}

		private void OnErrorClickedCommand()
		{
			if (SelectedError == null)
			{
				return;
			}
			int line = Math.Max(SelectedError.Line - 1, 0);
			int column = Math.Max(SelectedError.Column - 1, 0);
			SyntaxEditor.ActiveView.Selection.CaretPosition = new TextPosition(line, column);
			IsTextBoxFocused = true;
			SyntaxEditor.Focus();
		}

		private void OnFileEvent(FileEvent e)
		{
			// FileSystemWatcher raises events on a worker thread, so the handling is marshalled
			// onto the editor's dispatcher before it touches the editor or the title.
			SyntaxEditor.Dispatcher.BeginInvoke(new Action(() =>
			{
				scriptWatchEventHandler.OnFileEvent(e);
				if (e.ChangeType == ChangeType.Created || e.ChangeType == ChangeType.Deleted)
				{
					RefreshTitle();
				}
				else if (e.ChangeType == ChangeType.Modified && !SyntaxEditor.Document.IsModified && File.Exists(SyntaxEditor.Document.FileName))
				{
					LoadFile(SyntaxEditor.Document.FileName, true);
				}
			}));
		}

		private void OnHelpCommand()
		{
			HelpManager.DisplayHelp(-1, 11905);
		}

		private void OnLinkCommand()
		{
			// Empty or whitespace-only scripts are ignored, with no compile and no dialog.
			if (string.IsNullOrWhiteSpace(SyntaxEditor.Text))
			{
				return;
			}

			// Try to compile script before linking flags to instances
			OnCompileCommand();
			// Don't display ScriptLinker dialog if the script doesn't compile
			if (SingletonBehaviour<ScriptService>.Instance.Diagnostics.FirstOrDefault(e => e.ErrorSeverity == CodeDiagnostic.Severity.Success) == null)
			{
				return;
			}

			Command(() =>
			{
				// The linker works from a saved file path, so the script is saved first; if no
				// path exists afterwards, because Save As was cancelled, linking stops.
				OnSaveCommand();
				string path = SyntaxEditor.Document.FileName;
				if (string.IsNullOrEmpty(path))
				{
					return;
				}

				ScriptLinker scriptLinker = new ScriptLinker(path);
				scriptLinker.ShowDialog();
			});
		}

		private void OnNewCommand()
		{
			Command(() =>
			{
				// With unsaved edits the user may save, discard or cancel, and Cancel also covers
				// a save that did not complete.
				if (SyntaxEditor.Document.IsModified && SaveOrCancel() == MessageBoxResult.Cancel)
				{
					return;
				}
				SyntaxEditorInit();
				ClearScriptWatcher();
				// The service's list is cleared and the view is given a fresh empty list, so the
				// error pane no longer shows the old script's entries.
				SingletonBehaviour<ScriptService>.Instance.Diagnostics.Clear(); // Diagnostics can keep a reference to a window after it has closed
				Diagnostics = new List<ICodeDiagnostic>();
			});
		}

		private void OnNewTemplateCommand()
		{
			Command(() =>
			{
				// Still being modified after OnNewCommand means the user cancelled or the save
				// failed, so the template must not overwrite those edits.
				OnNewCommand();
				if (SyntaxEditor.Document.IsModified)
				{
					return;
				}
				string filePath = Path.Combine(SettingsManager.SharedDirectory, "NET-Scripts", "template.csx");
				if (!File.Exists(filePath))
				{
					DialogManager.OK(string.Format(GetString("FileNotFoundMessage"), filePath), GetString("FileNotFoundTitle"));
					return;
				}

				using (StreamReader strReader = new StreamReader(filePath))
				{
					string template = strReader.ReadToEnd();
					// SetText leaves the document without a file name, so the first save of a
					// template goes through Save As.
					SyntaxEditor.Document.SetText(template);
				}
			});
		}

		private void OnOpenCommand()
		{
			Command(() =>
			{
				if (SyntaxEditor.Document.IsModified && SaveOrCancel() == MessageBoxResult.Cancel)
				{
					return;
				}

				using (var opnDialog = new System.Windows.Forms.OpenFileDialog())
				{
					opnDialog.Filter = GetString("OpenFileFilter");
					opnDialog.InitialDirectory = Path.Combine(SettingsManager.SharedDirectory, "NET-Scripts");
					if (opnDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						LoadFile(opnDialog.FileName, true);
					}
				}
			});
		}

		private void OnPasteDragDrop(object sender, PasteDragDropEventArgs e)
		{
			switch (e.Action)
			{
				case PasteDragDropAction.BuildingDropTargetMarker:
					// Clears the drop marker's text while a drag is over the editor.
					e.Text = string.Empty;
					break;
				case PasteDragDropAction.PerformingDrop:
					if (e.DataStore.GetDataPresent(DataFormats.FileDrop))
					{
						string[] files = (string[])e.DataStore.GetData(DataFormats.FileDrop);
						if (files == null)
						{
							return;
						}

						// Exactly one file may be dropped; dropping two or more shows a warning
						// and opens nothing.
						if (files.Length != 1)
						{
							SingletonBehaviour<MessageBoxService>.Instance.Show(GetString("TooManyFilesSelected"), "NET-Script Editor", MessageBoxButton.OK, MessageBoxImage.Warning);
							return;
						}

						var fullPath = Path.GetFullPath(files[0]);
						// The extension check is case-sensitive, so "a.csx" passes and "a.CSX" is
						// rejected.
						if (!fullPath.EndsWith(".csx"))
						{
							SingletonBehaviour<MessageBoxService>.Instance.Show(GetString("InvalidFileType"), "NET-Script Editor", MessageBoxButton.OK, MessageBoxImage.Warning);
							return;
						}
						OpenFile(fullPath);
					}
					break;
			}
		}

		private void OnRunCommand(Window view)
		{
			Command(() =>
			{
				OnCompileCommand();
				// Execute runs after the compile whatever the compile produced; only a failed
				// Result is reported, with its Error text.
				Result RunResult = SingletonBehaviour<ScriptService>.Instance.Execute();
				if (RunResult.IsFailure)
				{
					SingletonBehaviour<MessageBoxService>.Instance.Show(RunResult.Error, GetString("Title"), MessageBoxButton.OK);
				}
			});
		}

		private void OnSaveAsCommand()
		{
			Command(() =>
			{
				using (var savDialog = new System.Windows.Forms.SaveFileDialog())
				{
					savDialog.Filter = GetString("OpenFileFilter");
					savDialog.InitialDirectory = Path.Combine(SettingsManager.SharedDirectory, "NET-Scripts");
					if (savDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						SaveExistingFile(savDialog.FileName);
						// Reloading from the new path points the watcher and the conflict baseline
						// at the new file, with no recompile.
						LoadFile(savDialog.FileName, false);
					}
				}
			});
		}

		private void OnSaveCommand()
		{
			Command(() =>
			{
				string path = SyntaxEditor.Document.FileName;

				// If file isn't saved then show the save as dialog.
				if (string.IsNullOrEmpty(path))
				{
					OnSaveAsCommand();
					return;
				}

				// The file was loaded or saved before but is gone from disk, so the save path goes
				// through directory recreation instead of the conflict check.
				if (!File.Exists(path))
				{
					SaveDeleted(path);
					IsTextBoxFocused = true;
					return;
				}

				if (ScriptWatchEventHandler.IsScriptConflict(lastSavedFileText, path))
				{
					ScriptConflictDialog scriptConflictDialog = new ScriptConflictDialog();
					scriptConflictDialog.ShowDialog();
					// Cancel aborts and SaveAs writes elsewhere; any other choice falls through
					// and overwrites the file on disk.
					switch (scriptConflictDialog.Choice)
					{
						case ScriptConflictChoice.Cancel:
							return;
						case ScriptConflictChoice.SaveAs:
							OnSaveAsCommand();
							return;
					}
				}
				SaveExistingFile(path);
				// The baseline is updated only after a successful write here, so the next conflict
				// check compares against what this editor last wrote.
				lastSavedFileText = SyntaxEditor.Text;
			});
		}

		private void OpenFile(string fileName)
		{
			Command(() =>
			{
				if (SyntaxEditor.Document.IsModified && SaveOrCancel() == MessageBoxResult.Cancel)
				{
					return;
				}
				LoadFile(fileName, true);
			});
		}

		// Update the title of the welrivik View to match either the scriptPath or "New Script" if the script has not been saved
		private void RefreshTitle()
		{
			if (SyntaxEditor == null)
			{
				// With no editor the title is built as a deleted "New Script" with no asterisk.
				EditorTitle = CalculateTitle(null, false, true);
			}
			else
			{
				var path = SyntaxEditor.Document.FileName;
				EditorTitle = CalculateTitle(path, SyntaxEditor.Document.IsModified, path != null && !File.Exists(path));
			}
		}

		private void SaveDeleted(string fileName)
		{
			// The parent directory may have been removed along with the file; the script is
			// written back only if it exists or could be created again.
			bool directoryCreated = ScriptWatchEventHandler.AttemptCreateDirectories(Path.GetDirectoryName(fileName));
			if (directoryCreated)
			{
				SaveExistingFile(fileName);
			}
			else
			{
				DialogManager.OK($@"Could not save script to deleted path, please save to a different path.", "Error saving script");
				OnSaveAsCommand();
			}
		}

		// Save Process:
		// 1. Write file
		// 2. Refresh script title
		private void SaveExistingFile(string filePath)
		{
			if (scriptWatcher != null)
			{
				// Watcher events are switched off during the write so the editor's own save is not
				// reported as an outside modification that would trigger a reload.
				scriptWatcher.EnableRaisingEvents = false;
				SyntaxEditor.Document.SaveFile(filePath, LineTerminator.CarriageReturnNewline);
				scriptWatcher.EnableRaisingEvents = true;
			}
			else
			{
				SyntaxEditor.Document.SaveFile(filePath, LineTerminator.CarriageReturnNewline);
			}

			// Records the write in the handler's history, flagged as self-triggered.
			scriptWatchEventHandler.OnFileEvent(new FileEvent()
			{
				Path = filePath,
				ChangeType = ChangeType.Modified
			}, isSelfTriggered: true);
			RefreshTitle();
		}

		private MessageBoxResult SaveOrCancel()
		{
			MessageBoxResult prompt = SingletonBehaviour<MessageBoxService>.Instance.Show(GetString("SaveBeforeNew"), GetString("Title"), MessageBoxButton.YesNoCancel);
			if (prompt == MessageBoxResult.Yes)
			{
				OnSaveCommand();
				// Turns a save that left the document modified, such as a cancelled Save As, into
				// Cancel so callers abandon New or Open; Yes and No are otherwise returned
				// unchanged.
				if (SyntaxEditor.Document.IsModified)
				{
					return MessageBoxResult.Cancel;
				}
			}
			return prompt;
		}

		private void SyntaxEditorInit()
		{
			SyntaxEditor.Document.SetText(string.Empty);
			// The modified flag is cleared after the text is emptied, so the blank document
			// doesn't count as unsaved work.
			SyntaxEditor.Document.IsModified = false;
			// A null file name makes the title show "New Script" and makes the next Save go
			// through Save As.
			SyntaxEditor.Document.FileName = null;
			RefreshTitle();
		}
	}
}
