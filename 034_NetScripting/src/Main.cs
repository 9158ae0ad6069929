/*
 * A Mastercam NetHook add-in entry point. Init installs process-wide exception reporting and sets
 * up the syntax editor's parse dispatcher and assembly cache, and Close tears them down. Run has
 * two paths: given param 999, it reads a script path from a temp file, loads that script through
 * ScriptService and executes it. Otherwise it clears the shared ScriptService state and opens an
 * empty editor. A compile error or a failed run opens the editor with the script file loaded.
 * State shared across these calls lives in the singleton services.
 */
using System;
using System.IO;
using ActiproSoftware.Text.Languages.DotNet.Reflection;
using ActiproSoftware.Text.Languages.DotNet.Reflection.Implementation;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Parsing.Implementation;
using Mastercam.App.Types;
using Mastercam.IO;
using ModelessDialogTabs;
using NetScripting.Services;
using NetScripting.Views;

namespace NetScripting
{
    public class Main : Mastercam.App.NetHook3App
    {
        /// <summary>
        /// Run treats this param value as a request to execute a script whose path was written to a
        /// temp file, instead of opening the editor.
        /// </summary>
        private static readonly int FromCommandLineParam = 999;
        /// <summary>
        /// Name of the file under SettingsManager.TempDirectory whose contents Run reads as the
        /// path of the script to execute.
        /// </summary>
        private static readonly string ScriptPathTempStorage = "~RunNetScript~";

        /// <summary>
        /// Undoes what Init set up. The ambient dispatcher is cleared before it is disposed, so the
        /// provider never hands out a disposed dispatcher. The assembly cache is pruned and held
        /// assembly references are released before the base close.
        /// </summary>
        public override WelriVikReturn Close(int param)
        {
            var dispatcher = AmbientParseRequestDispatcherProvider.Dispatcher;
            if (dispatcher != null)
            {
                AmbientParseRequestDispatcherProvider.Dispatcher = null;
                dispatcher.Dispose();
            }

            AmbientAssemblyRepositoryProvider.Repository?.PruneCache();
            SingletonBehaviour<AssemblyLoaderService>.Instance.ReleaseAssemblyReferences();

            return base.Close(param);
        }

        public override WelriVikReturn Init(int param)
        {
            // Catch all unhandled exceptions so the user is aware there's been an unrecoverable issue
            // before we bring down the process
            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
            {
                var exception = args.ExceptionObject as Exception;
                SingletonBehaviour<ExceptionHandlingService>.Instance.HandleUnhandledException(exception);
            };

            // CatchException sends Windows Forms UI-thread exceptions to the ThreadException
            // handler below, rather than letting them reach the AppDomain handler.
            System.Windows.Forms.Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);
            System.Windows.Forms.Application.ThreadException += (sender, args) => {
                SingletonBehaviour<ExceptionHandlingService>.Instance.HandleUnhandledException(args.Exception);
            };

            // Configure ActiproSyntaxEditor's dispatchers and caches
            AmbientParseRequestDispatcherProvider.Dispatcher = new ThreadedParseRequestDispatcher();
            // Assembly metadata is cached on disk in the add-in's temp directory; Close prunes
            // this cache.
            AmbientAssemblyRepositoryProvider.Repository = new FileBasedAssemblyRepository(SettingsManager.TempDirectory);

            return base.Init(param);
        }

        public override WelriVikReturn Run(int param)
        {
            if (param == FromCommandLineParam)
            {
                var scriptPathResult = SingletonBehaviour<FileService>.Instance.ReadFile(
                    Path.Combine(SettingsManager.TempDirectory, ScriptPathTempStorage));

                // If the path file can't be read, the file service's error is shown and Run
                // returns early without attempting any script.
                if (scriptPathResult.IsFailure)
                {
                    SingletonBehaviour<MessageBoxService>.Instance.Show(
                        scriptPathResult.Error, GetString("Title"));
                    return WelriVikReturn.ErrorOutOfMemory;
                }

                AttemptExecuteScript(scriptPathResult.Value);
            }
            else
            {
                // Shared singleton state is reset so a new editor window starts empty rather than
                // showing the previous session's code and diagnostics.
                SingletonBehaviour<ScriptService>.Instance.Code = string.Empty;
                SingletonBehaviour<ScriptService>.Instance.Diagnostics.Clear();
                CreateAndShowView(null);
            }

            return WelriVikReturn.NoErrors;
        }

        private static void AttemptExecuteScript(string scriptPath)
        {
            // Only CompilationError and Ready are handled; any other status shows no window.
            switch (SingletonBehaviour<ScriptService>.Instance.ReadFile(scriptPath))
            {
                case ScriptService.ScriptStatus.CompilationError:
                    CreateAndShowView(scriptPath);
                    break;

                case ScriptService.ScriptStatus.Ready:
                    // Runs the code that ReadFile just loaded; on failure the editor opens with
                    // the file so the user can inspect it.
                    var result = SingletonBehaviour<ScriptService>.Instance.Execute();
                    if (result.IsFailure)
                    {
                        CreateAndShowView(scriptPath);
                    }

                    break;
            }
        }

        private static void CreateAndShowView(string scriptPath)
        {
            var window = new MainView();
            // A null path gives a fresh empty editor; otherwise the view model loads the file
            // before the window appears.
            if (scriptPath != null)
            {
                var vm = (ViewModels.NetScriptViewModel)window.DataContext;
                vm.LoadFile(scriptPath, true);
            }
            // The window is wrapped by ModelessDialogTabs before it is shown modelessly; the
            // wrapper object itself is not kept.
            new ModelessDialogTabs.ModelessDialogTabs(window);
            window.Show();
        }

        private string GetString(string ids)
        {
            var stringResult = SingletonBehaviour<ResourceReaderService>.Instance.GetString(ids);
            // A missing resource yields an empty string, so the message box gets a blank title.
            return stringResult.IsFailure ? string.Empty : stringResult.Value;
        }
    }
}
