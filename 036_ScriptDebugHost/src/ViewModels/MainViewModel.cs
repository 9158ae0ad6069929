/*
 * Backs the debug window. The open command picks a script file into PathString, and the compile
 * command reads that file, passes its code to the shared ScriptService and shows the service's
 * diagnostics. Both commands run through Command, so their exceptions go to
 * ExceptionHandlingService instead of reaching the UI. CanClose becomes true only through
 * ClosingCommand, and MainView cancels closing while it is false.
 */
using Mastercam.App.Exceptions;
using Mastercam.Support;
using Microsoft.Win32;
using NetScripting.Commands;
using NetScripting.Interfaces;
using NetScripting.Models;
using NetScripting.Services;
using NetScripting.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;

namespace ScriptDebugHost.ViewModels
{
    class MainViewModel : BaseViewModel, ICloseWindow
    {
        bool canClose;
        List<ICodeDiagnostic> diagnostics;
        string pathString;

        public MainViewModel()
        {
            OpenCommand = new DelegateCommand(OnOpenCommand);
            CompileCommand = new DelegateCommand(OnCompileCommand);
            HelpCommand = new DelegateCommand(OnHelpCommand);
            ClosingCommand = new DelegateCommand(OnClosingCommand);
            // Shows whatever diagnostics the shared ScriptService already holds when the window
            // opens.
            Diagnostics = SingletonBehaviour<ScriptService>.Instance.Diagnostics;
        }

        public ICommand ClosingCommand { get; }

        public ICommand CompileCommand { get; }

        public ICommand HelpCommand { get; }

        public ICommand OpenCommand { get; }

        public bool CanClose
        {
            get
            {
                return canClose;
            }

            set
            {
                canClose = value;
                OnPropertyChanged(nameof(CanClose));
            }
        }

        /// <summary>
        /// MainView sets this to its Close method on load.
        /// </summary>
        public Action Close { get; set; }

        public List<ICodeDiagnostic> Diagnostics
        {
            get
            {
                return diagnostics;
            }
            set
            {
                diagnostics = value;
                OnPropertyChanged(nameof(Diagnostics));
            }
        }

        public string HelpResource => "Help24.png";

        public string FileResource => "Browse16.png";
        public string BaseResource => "ButtonBase24.png";

        public string PathString
        {
            get
            {
                return pathString;
            }
            set
            {
                pathString = value;
                OnPropertyChanged(nameof(PathString));
            }
        }

        void Command(Action action)
        {
            // MastercamException is caught first so it reaches the Mastercam-specific handler; any
            // other exception goes to the general one.
            try
            {
                action();
            }
            catch (MastercamException mce)
            {
                SingletonBehaviour<ExceptionHandlingService>.Instance
                    .HandleUnhandledMastercamException(mce);
            }
            catch (Exception ex)
            {
                SingletonBehaviour<ExceptionHandlingService>.Instance
                    .HandleUnhandledException(ex);
            }
        }

        void OnBrowseScriptClick()
        {
            using var dialog = new System.Windows.Forms.OpenFileDialog
            {
                Filter = NetScripting.Properties.Resources.OpenFileFilter
            };
            // Cancelling the dialog leaves PathString unchanged.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PathString = dialog.FileName;
            }
        }

        void OnClosingCommand()
        {
            // Setting this stops the view's Closing handler from cancelling, so the window can
            // close.
            CanClose = true;
        }

        void OnCompileCommand()
        {
            Command(() => { OnExecuteScriptClick(); });
        }

        void OnExecuteScriptClick()
        {
            // A null path or a missing file throws here, and Command catches it and hands it to
            // the exception service, so nothing is compiled.
            if (PathString is null || !File.Exists(pathString))
            {
                throw new ArgumentNullException(nameof(PathString));
            }

            var scriptCode = File.ReadAllText(PathString);
            // An empty or whitespace-only file returns without touching Diagnostics, so the
            // previous list stays on screen.
            if (string.IsNullOrWhiteSpace(scriptCode))
            {
                return;
            }

            SingletonBehaviour<ScriptService>.Instance
                .ReadScriptCode(scriptCode);

            // Reassigning raises PropertyChanged, so the bound list picks up the diagnostics from
            // this run.
            Diagnostics = SingletonBehaviour<ScriptService>.Instance.Diagnostics;

            // When there are no diagnostics, a low-severity success entry is added so a clean run
            // still shows a result.
            if (Diagnostics.Count == 0)
            {
                ICodeDiagnostic diagnostic = new CodeDiagnostic(0, 0, GetString("ScriptSuccessMessage"), GetString("ScriptSuccessTitle"), CodeDiagnostic.Severity.Low);
                Diagnostics.Add(diagnostic);
            }
        }

        void OnHelpCommand()
        {
            HelpManager.DisplayHelp(-1, 11907);
        }

        void OnOpenCommand()
        {
            Command(() => { OnBrowseScriptClick(); });
        }
    }
}
