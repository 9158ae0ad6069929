/*
 * Runs as the add-in's entry point. Init routes every unhandled exception to one handler. Run
 * chooses by its parameter: 0 opens MainView inside modeless dialog tabs, and 999 runs a script
 * whose path was saved in a temp file. Each exception reaching the handler goes to the shared
 * ExceptionHandlingService and is also written to the event log.
 */
using Mastercam.App;
using Mastercam.App.Types;
using Mastercam.IO;
using NetScripting.Services;
using ScriptDebugHost.ScriptExecution;
using ScriptDebugHost.Views;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ScriptDebugHost
{
    public class Main : NetHook3App
    {
        /// <summary>
        /// Run value that selects RunCommandLineHost, which takes the script path from the
        /// ScriptPathTempStorage file instead of from the user.
        /// </summary>
        const int FromCommandLineParam = 999;
        const string ScriptPathTempStorage = "~DebugNetScript~";

        public override WelriVikReturn Init(int param)
        {
            AppDomain.CurrentDomain.UnhandledException += (sender, args) => HandleUnhandledException(args.ExceptionObject as Exception);
            // CatchException makes Windows Forms raise ThreadException for UI-thread exceptions,
            // so the two handlers together cover UI and non-UI threads.
            System.Windows.Forms.Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            System.Windows.Forms.Application.ThreadException += (sender, args) => HandleUnhandledException(args.Exception);

            return base.Init(param);
        }

        public override WelriVikReturn Run(int param)
        {
            try
            {
                // Any other param skips both branches, shows the invalid-parameter error and
                // returns NotCalled; an exception inside either branch is handled and then also
                // reaches that error dialog.
                if (param == 0)
                {
                    RunVisualHost();
                    return WelriVikReturn.NoErrors;
                }
                else if (param == FromCommandLineParam)
                {
                    RunCommandLineHost();
                    return WelriVikReturn.NoErrors;
                }
            }
            catch (Exception e)
            {
                SingletonBehaviour<ExceptionHandlingService>.Instance
                    .HandleUnhandledException(e);
            }

            DialogManager.Error(
                string.Format(
                    SingletonBehaviour<ResourceReaderService>.Instance
                        .GetString("ScriptDebugHostInvalidParameter").Value,
                    param),
                SingletonBehaviour<ResourceReaderService>.Instance
                    .GetString("ScriptDebugHostTitle").Value);

            return WelriVikReturn.NotCalled;
        }

        void HandleUnhandledException(Exception e)
        {
            SingletonBehaviour<ExceptionHandlingService>.Instance.HandleUnhandledException(e);

            // If there is an inner exception, that will explain the
            // reason for the exception.
            string message = e.InnerException == null ? e.Message : e.InnerException.Message;
            // The executing assembly's full name becomes the event source, so log entries name
            // this add-in.
            string source = Assembly.GetExecutingAssembly().FullName;

            EventManager.LogEvent(
                Mastercam.IO.Types.MessageSeverityType.MessageSeverityError,
                source,
                message);
        }

        void RunCommandLineHost()
        {
            // The file's text is taken as the script path, and ExecuteScript compiles and runs
            // that script; a failed read shows the invalid-script error instead.
            var result = SingletonBehaviour<FileService>.Instance
                .ReadFile(Path.Combine(SettingsManager.TempDirectory, ScriptPathTempStorage));
            if (result.IsSuccess)
            {
                ScriptExecutionManager.ExecuteScript(result.Value);
            }
            else
            {
                DialogManager.Error(
                    SingletonBehaviour<ResourceReaderService>.Instance
                        .GetString("SelectedScriptIsInvalid").Value,
                    SingletonBehaviour<ResourceReaderService>.Instance
                        .GetString("ScriptDebugHostTitle").Value);
            }
        }

        void RunVisualHost()
        {
            var window = new MainView();
            new ModelessDialogTabs.ModelessDialogTabs(window);
            window.Show();
        }
    }
}
