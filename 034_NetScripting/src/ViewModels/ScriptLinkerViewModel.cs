/*
 * Backs the dialog that turns a script file into an add-in: a wrapper DLL plus a function table
 * file in the shared or user Add-Ins folder, with an optional copy of the script beside them. The
 * user picks a small and a large PNG icon, each checked for its exact pixel size, and enters a
 * function name and tip text. Every change to those four values reruns ReadyToGo, which enables
 * export only when none is blank. OnExportCommand then removes any old DLL that no process holds,
 * builds resources, wrapper and function table in that order, copies the script if asked, reports
 * success and closes the window. Each failing step shows a message, and most also log an event,
 * before stopping.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Input;
using Mastercam.App.Exceptions;
using Mastercam.IO;
using Mastercam.IO.Types;
using Mastercam.Support;
using NetScripting.Commands;
using NetScripting.Interfaces;
using NetScripting.Models;
using NetScripting.Models.Enums;
using NetScripting.Models.Settings;
using NetScripting.Services;
using Application = System.Windows.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace NetScripting.ViewModels
{
    public class ScriptLinkerViewModel : BaseViewModel, ICloseWindow
    {
        /// <summary>
        /// Captured once in the constructor and passed to the wrapper builder on export.
        /// </summary>
        private readonly string mastercamDirectory;
        private readonly string scriptFilePath;
        private bool canClose;
        private bool checkBoxCopyScript;
        private bool exportEnabled;
        private string functionName;
        private string imageViewerLargeSource;
        private string imageViewerSmallSource;
        private Image largeIcon;
        /// <summary>
        /// 0 selects the shared directory; any other value selects the user directory.
        /// </summary>
        private int outputLocationId;
        /// <summary>
        /// Kept in step with outputLocationId by OutputLocationToString and used only in the
        /// file-in-use messages.
        /// </summary>
        private string outputLocationString;
        private Image smallIcon;
        private string tipStringTextBox;

        public ScriptLinkerViewModel(string filePath)
        {
            SmallPixelIconCommand = new DelegateCommand(() => { OnOpenCommand(true); });
            LargePixelIconCommand = new DelegateCommand(() => { OnOpenCommand(false); });
            ExportCommand = new DelegateCommand(OnExportCommand);
            HelpCommand = new DelegateCommand(OnHelpCommand);
            ClosingCommand = new DelegateCommand(OnClosingCommand);
            CloseCommand = new DelegateCommand(OnRequestedCloseWindow);
            scriptFilePath = filePath;

            // Assigned before the icons load, so it holds even if icon loading throws.
            mastercamDirectory = SettingsManager.CurrentDirectory;

            // The defaults are pack URIs assigned to the fields directly, bypassing the setters,
            // whose Image.FromFile calls expect a file path.
            imageViewerSmallSource = GetIconPath("DefaultAddIn16.png");
            imageViewerLargeSource = GetIconPath("DefaultAddIn32.png");
            try
            {
                smallIcon = GetImageFromPath(imageViewerSmallSource);
                largeIcon = GetImageFromPath(imageViewerLargeSource);
            }
            catch (Exception exception)
            {
                SingletonBehaviour<ExceptionHandlingService>.Instance.HandleUnhandledException(exception);
            }

            ExportEnabled = false;
            // Assigning through the property also fills outputLocationString; the next line then
            // fills it again.
            OutputLocationId = 0;
            OutputLocationToString();
        }

        public ICommand CloseCommand { get; }

        public ICommand ClosingCommand { get; }

        public ICommand ExportCommand { get; }

        public ICommand HelpCommand { get; }

        public ICommand LargePixelIconCommand { get; }

        public ICommand SmallPixelIconCommand { get; }

        public bool CanClose
        {
            get => canClose;
            set
            {
                canClose = value;
                OnPropertyChanged("CanClose");
            }
        }

        public bool CheckBoxCopyScript
        {
            get => checkBoxCopyScript;
            set
            {
                checkBoxCopyScript = value;
                OnPropertyChanged("CheckBoxCopyScript");
            }
        }

        /// <summary>
        /// Set by the view; OnRequestedCloseWindow does nothing while it is null.
        /// </summary>
        public Action Close { get; set; }

        public bool ExportEnabled
        {
            get => exportEnabled;
            set
            {
                exportEnabled = value;
                OnPropertyChanged("ExportEnabled");
            }
        }

        public string FileResource => "Open16.png";

        public string FunctionName
        {
            get => functionName;
            set
            {
                functionName = value;
                // Export readiness is rechecked before the change notice, so ExportEnabled is
                // raised first.
                ReadyToGo();
                OnPropertyChanged("FunctionName");
            }
        }

        public string ImageViewerLargeSource
        {
            get => imageViewerLargeSource;
            set
            {
                imageViewerLargeSource = value;
                // Throws for a missing file or an unreadable image. OnOpenCommand only sets this
                // after validating the file, and its Command wrapper catches failures.
                largeIcon = Image.FromFile(imageViewerLargeSource);
                ReadyToGo();
                OnPropertyChanged("ImageViewerLargeSource");
            }
        }

        public string ImageViewerSmallSource
        {
            get => imageViewerSmallSource;
            set
            {
                imageViewerSmallSource = value;
                // Same loading behavior as the large icon; a failure here leaves the new path
                // stored but smallIcon unchanged.
                smallIcon = Image.FromFile(imageViewerSmallSource);
                ReadyToGo();
                OnPropertyChanged("ImageViewerSmallSource");
            }
        }

        public int OutputLocationId
        {
            get => outputLocationId;
            set
            {
                outputLocationId = value;
                OutputLocationToString();
                OnPropertyChanged("OutputLocationId");
            }
        }

        public string TipStringTextBox
        {
            get => tipStringTextBox;
            set
            {
                tipStringTextBox = value;
                ReadyToGo();
                OnPropertyChanged("TipStringTextBox");
            }
        }

        /// <summary>
        /// Returns the names of processes holding the file; an empty list means no lock was found.
        /// </summary>
        private List<string> CheckForLockedFile(string fileName)
        {
            var fileLocks = new FileLocksService();
            var fileList = new List<string> {fileName};
            var processes = fileLocks.GetProcessesUsingFiles(fileList);
            return processes.Select(proc => proc.ProcessName).ToList();
        }

        /// <summary>
        /// The checks short-circuit: a blank path, a missing file or a non-.png extension returns
        /// false silently. Only a file that passes those reaches CheckImageSize, which shows an
        /// error when the size is wrong.
        /// </summary>
        private bool CheckIconFieldData(string filePath, int iconSize)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return false;
            }

            if (File.Exists(filePath) && Path.GetExtension(filePath)
                                            .Equals(".png", StringComparison.InvariantCultureIgnoreCase)
                                         && CheckImageSize(filePath, iconSize))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Requires both sides to equal size. For example, with size 16, a 16×16 image passes,
        /// while 16×32 fails and shows the size message formatted with 16 and 16.
        /// </summary>
        private bool CheckImageSize(string path, int size)
        {
            var isCorrectSize = false;
            try
            {
                var iconToTest = Image.FromFile(path);
                isCorrectSize = iconToTest.Height == size && iconToTest.Width == size;
            }
            catch (OutOfMemoryException)
            {
                //ignored
            }

            if (!isCorrectSize)
            {
                var errorMessage = string.Format(GetString("IDS_ERR_SizePNG"), size, size);
                var title = GetString("IDS_FormTitle");
                SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(errorMessage, title,
                    MessageBoxIcon.Error);
            }

            return isCorrectSize;
        }

        /// <summary>
        /// Runs a UI action so that its exceptions go to the shared handler instead of escaping.
        /// Host-application exceptions get their own handler; the general catch must stay after it.
        /// </summary>
        private void Command(Action action)
        {
            try
            {
                action();
            }
            catch (MastercamException exception)
            {
                SingletonBehaviour<ExceptionHandlingService>.Instance.HandleUnhandledMastercamException(exception);
            }
            catch (Exception exception)
            {
                SingletonBehaviour<ExceptionHandlingService>.Instance.HandleUnhandledException(exception);
            }
        }

        /// <summary>
        /// Deletes an existing DLL and reports the outcome as a Result. For
        /// "...\Add-Ins\Drill.dll", the message names "Drill.FT" and the current output directory.
        /// </summary>
        private Result DeleteDll(string assembly)
        {
            var assemblyName = Path.GetFileName(Path.ChangeExtension(assembly, ".FT"));

            var errorMessage = $"{GetString("IDS_ERR_FileInUse1")}\n\n" +
                               $"{string.Format(GetString("IDS_ERR_FileInUse3"), assemblyName, outputLocationString)}";

            try
            {
                File.Delete(assembly);
            }
            catch (IOException)
            {
                return Result.Fail(errorMessage);
            }
            catch (UnauthorizedAccessException)
            {
                return Result.Fail(errorMessage);
            }
            catch (Exception ex)
            {
                return Result.Fail($"{GetString("IDS_ERR_FileInUse5")}\n\n{ex.Message}\n\n" +
                                   $"{GetString("IDS_ERR_FileInUse4")}");
            }

            return Result.Ok();
        }

        /// <summary>
        /// Builds the same in-use text as DeleteDll and shows it directly, for the case where a
        /// lock is found before any delete is tried.
        /// </summary>
        private void DisplayLockedFileMessage(string fileName)
        {
            var template1 = GetString("IDS_ERR_FileInUse1");
            var template3 = GetString("IDS_ERR_FileInUse3");
            var assemblyName = Path.GetFileName(Path.ChangeExtension(fileName, ".FT"));
            var errorMessage = $"{template1}\n\n" + $"{string.Format(template3, assemblyName, outputLocationString)}";
            var title = GetString("IDS_FormTitle");

            SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(errorMessage, title, MessageBoxIcon.Error);
        }

        private string GetIconPath(string iconPng)
        {
            // The assembly name is formatted into a pack URI under Resources/Assets, which
            // GetImageFromPath reads through the WPF resource system.
            var assembly = Assembly.GetExecutingAssembly().GetName();
            return $"pack://application:,,,/{assembly};component/Resources/Assets/{iconPng}";
        }

        private Image GetImageFromPath(string imagePath)
        {
            var streamResourceInfo = Application.GetResourceStream(new Uri(imagePath));

            // A null resource stream gives a null image rather than an exception.
            return streamResourceInfo == null ? null : Image.FromStream(streamResourceInfo.Stream);
        }

        private void OnClosingCommand()
        {
            CanClose = true;
        }

        /// <summary>
        /// The steps depend on their order: the old DLL must be gone before the wrapper builder
        /// writes to the same path, and each builder's failure stops the steps after it.
        /// </summary>
        private void OnExportCommand()
        {
            var scriptFileName = scriptFilePath.Trim();

            // For example, script "C:\s\Drill.csx" with location 0 gives
            // SharedDirectory\Add-Ins\Drill.dll; any other location uses UserDirectory instead.
            var assemblyFileName = Path.Combine(
                (OutputLocationId == 0
                    ? Path.Combine(SettingsManager.SharedDirectory, "Add-Ins")
                    : Path.Combine(SettingsManager.UserDirectory, "Add-Ins")),
                Path.GetFileNameWithoutExtension(scriptFileName)) + ".dll";

            if (File.Exists(assemblyFileName))
            {
                // A locked DLL stops the export before any delete is tried.
                if (CheckForLockedFile(assemblyFileName).Any())
                {
                    DisplayLockedFileMessage(assemblyFileName);
                    return;
                }

                var result = DeleteDll(assemblyFileName);
                if (result.IsFailure)
                {
                    SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(result.Error, GetString("IDS_FormTitle") ,MessageBoxIcon.Error);
                    EventManager.LogEvent(MessageSeverityType.Error, scriptFileName, result.Error);
                    return;
                }
            }

            // The "\\n" is a two-character backslash-n sequence in the resulting text, not a line
            // break, placed between the tip and the function name.
            var tempString = TipStringTextBox + "\\n" + FunctionName;

            // The resource result's Value is handed to the wrapper builder below.
            var iconSource = SingletonBehaviour<ResourceBuilderService>.Instance.ResourceBuilder(Path.GetFileNameWithoutExtension(scriptFileName), tempString,
                smallIcon, largeIcon);

            if (iconSource.IsFailure)
            {
                SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(iconSource.Error, GetString("IDS_FormTitle"), MessageBoxIcon.Error);
                EventManager.LogEvent(MessageSeverityType.Error, scriptFileName, iconSource.Error);
                return;
            }

            // Holds C# source text, not a path; it is passed to the wrapper builder and names
            // where the script will be found.
            string getScriptLocation;
            if (CheckBoxCopyScript)
            {
                // With copying on, this points at the same Add-Ins folder the script is copied
                // into further down.
                getScriptLocation = OutputLocationId == 0

                    ? "System.IO.Path.Combine(Mastercam.IO.SettingsManager.SharedDirectory, \"Add-Ins\")"
                    : "System.IO.Path.Combine(Mastercam.IO.SettingsManager.UserDirectory, \"Add-Ins\")";
            }
            else
            {
                // Without copying, the original script's folder is embedded as a verbatim string
                // literal.
                getScriptLocation = $"System.IO.Path.GetDirectoryName(@\"{scriptFilePath}\")";
            }

            var createMethod = SingletonBehaviour<NetHookRunWrapperBuilderService>.Instance
                .BuildRunWrapperPackage(assemblyFileName,
                Path.GetFileName(scriptFileName), iconSource.Value, mastercamDirectory, getScriptLocation);
            if (createMethod.IsFailure)
            {
                SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(createMethod.Error, GetString("IDS_FormTitle"), MessageBoxIcon.Error);
                EventManager.LogEvent(MessageSeverityType.Error, scriptFileName, createMethod.Error);
                return;
            }

            // The function table shares the DLL's base name, e.g. Drill.ft beside Drill.dll.
            var functionTableFile = Path.ChangeExtension(assemblyFileName, ".ft");
            createMethod = SingletonBehaviour<FunctionTableFileBuilderService>.Instance.BuildFunctionTableFile(functionTableFile);

            if (createMethod.IsFailure)
            {
                SingletonBehaviour<MessageBoxService>.Instance
                    .ShowMessage(GetString("IDS_ERR_CreatingNetHook") + "\n\n" + createMethod.Error,
                        GetString("IDS_FormTitle"), MessageBoxIcon.Error);
                EventManager.LogEvent(MessageSeverityType.Error, functionTableFile,
                    createMethod.Error);
                return;
            }

            if (CheckBoxCopyScript)
            {
                // The script copy is named after the DLL, e.g. Add-Ins\Drill.csx.
                var destination = Path.ChangeExtension(assemblyFileName, ".csx");
                // Copying is skipped when the script already sits at the destination; the paths
                // are compared case-insensitively.
                if (string.Compare(scriptFileName, destination, StringComparison.CurrentCultureIgnoreCase) != 0)
                {
                    // An existing copy is not replaced: the user is shown a message and export
                    // stops, even though the DLL and function table are already written by then.
                    if (File.Exists(destination))
                    {
                        SingletonBehaviour<MessageBoxService>.Instance.OverWriteFileMessage();
                        return;
                    }

                    try
                    {
                        File.Copy(scriptFileName, destination, true);
                    }
                    catch (Exception exception)
                    {
                        var errorMessage =
                            $"{GetString("IDS_ERR_CopyFileFailed")}\n\n{exception.Message}";
                        var title = GetString("IDS_FormTitle");
                        SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(errorMessage, title,
                            MessageBoxIcon.Error);
                        EventManager.LogEvent(MessageSeverityType.Error, scriptFileName,
                            errorMessage);
                        return;
                    }
                }
            }

            var message = GetString("IDS_Success");
            var titleS = GetString("IDS_FormTitle");
            SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(message, titleS, MessageBoxIcon.Information);
            // The window closes only on this path; every failure above returns with the dialog
            // still open.
            OnRequestedCloseWindow();
        }

        private void OnHelpCommand()
        {
            HelpManager.DisplayHelp(-1, 11906);
        }

        /// <summary>
        /// isFirst selects the small icon and its size; otherwise the large one. A file that fails
        /// validation leaves the current icon unchanged.
        /// </summary>
        private void OnOpenCommand(bool isFirst)
        {
            Command(() =>
            {
                // The dialog is created and disposed within the call; cancelling changes nothing.
                using (var dialog = new OpenFileDialog())
                {
                    dialog.Filter = GetString("ImageFilesFilter");
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var newFileString = dialog.FileName;
                        if (isFirst)
                        {
                            if (CheckIconFieldData(newFileString,
                                SingletonBehaviour<ScriptLinkerService>.Instance.SmallIconSize))
                            {
                                ImageViewerSmallSource = newFileString;
                            }
                        }
                        else
                        {
                            if (CheckIconFieldData(newFileString,
                                SingletonBehaviour<ScriptLinkerService>.Instance.LargeIconSize))
                            {
                                ImageViewerLargeSource = newFileString;
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Also called after a successful export to close the window.
        /// </summary>
        private void OnRequestedCloseWindow()
        {
            Close?.Invoke();
        }

        /// <summary>
        /// Mirrors the directory choice in OnExportCommand, so the in-use messages name the same
        /// root the DLL is written under.
        /// </summary>
        private void OutputLocationToString()
        {
            outputLocationString = OutputLocationId == 0
                ? SettingsManager.SharedDirectory
                : SettingsManager.UserDirectory;
        }

        /// <summary>
        /// All four values must be non-blank. For example, name "Drill" with an empty tip leaves
        /// export disabled, whatever the icons are.
        /// </summary>
        private void ReadyToGo()
        {
            ExportEnabled = !string.IsNullOrWhiteSpace(FunctionName)
                            && !string.IsNullOrWhiteSpace(TipStringTextBox)
                            && !string.IsNullOrWhiteSpace(ImageViewerSmallSource)
                            && !string.IsNullOrWhiteSpace(ImageViewerLargeSource);
        }
    }
}
