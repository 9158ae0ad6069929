/*
 * A NetHook3App subclass. Version records the version number it is given, and Run boots the
 * Prism/Unity application and installs exception and assembly-resolution handlers. Run then stops
 * if the native helper library cannot be called or the recorded version is too old. Each failure
 * returns CommandNotUsedInCurrentConfiguration after showing a message.
 */
using Mastercam.App;
using Mastercam.App.Types;
using System;
using System.Text;
using MD_CD_PST_Rename.Interfaces;
using Unity;
using System.Windows.Input;
using System.Xml.Serialization;


namespace MD_CD_PST_Rename
{
    public class NetHook : NetHook3App
    {
        /// <summary>
        /// CheckForRequiredSupportFiles sets this to the directory the native helper reports. It is
        /// static, so other code can read it without an instance.
        /// </summary>
        public static string ChookFolder { get; set; }
        private IUnityContainer Container { get; set; }
        private int currentVersion;
        private int requiredVersion = 25;

        public override int Version(int version)
        {
            // Run compares whole hundreds only. With requiredVersion at 2400, a value of 2350
            // gives 23 < 24 and is rejected, while every value from 2400 through 2499 gives 24 and
            // passes.
            currentVersion = version;
            requiredVersion = 2400;
            return version;
        }

        public override WelriVikReturn Run(int param)
        {
            try
            {
                // Clearing first leaves Alt+H as the only gesture bound to
                // ApplicationCommands.Help.
                ApplicationCommands.Help.InputGestures.Clear();
                ApplicationCommands.Help.InputGestures.Add(new KeyGesture(Key.H, ModifierKeys.Alt));

                // Subscribed before bootstrapping, so unhandled exceptions on any thread from here
                // on reach DisplayAndLogException.
                AppDomain.CurrentDomain.UnhandledException += OnCurrentDomainUnhandledException;

                var bootstrapper = new MD_CD_PST_RenameBootstrapper();
                bootstrapper.Run();
                Container = bootstrapper.Container;

                // Installed only after bootstrapping, so assemblies resolved during
                // bootstrapper.Run do not go through this hook.
                ResolveReferencedAssemblies.SetResolveAssemblyHook("MD_CD_PST_Rename",
                    Container.Resolve<IMessageBoxService>());

                // When this check fails, the user sees two messages: the file-not-found error from
                // CheckForRequiredSupportFiles, then this one.
                if (!CheckForRequiredSupportFiles()) {
                    Container.Resolve<IMessageBoxService>().Show(Resources.Strings.Strings.MsgErrorDllNotFound, Resources.Strings.Strings.AppNameForErrorMsg);
                    return WelriVikReturn.CommandNotUsedInCurrentConfiguration;
                }

                if (currentVersion / 100 < requiredVersion / 100)
                {
                    Container.Resolve<IMessageBoxService>().Show(string.Format(Resources.Strings.Strings.MsgErrorMCVersion, currentVersion/100), Resources.Strings.Strings.AppNameForErrorMsg);
                    return WelriVikReturn.CommandNotUsedInCurrentConfiguration;
                }

            }
            catch (Exception ex)
            {
                // Container is still null if the failure happened during bootstrapping, in which
                // case a plain message box shows the error.
                if (Container != null)
                    Container.Resolve<IMessageBoxService>().ShowError(String.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                else
                    System.Windows.MessageBox.Show(String.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                return WelriVikReturn.CommandNotUsedInCurrentConfiguration;
            }

            return WelriVikReturn.NoErrors;
        }

        private void DisplayAndLogException(object e)
        {
            var exception = e as Exception;
            // ExceptionObject is typed as object and need not be an Exception, so its ToString
            // text is used when the cast fails.
            CHookInterop.ReportFatalChookDllProblem(exception != null ? exception.ToString() : e.ToString(), Container.Resolve<IMessageBoxService>());

            if (exception != null)
            {
                var errorString = exception.Message;
                var innerException = exception.InnerException;
                while (innerException != null)
                {
                    errorString += String.Format("\nInnerException: {0}", innerException.Message);
                    innerException = innerException.InnerException;
                }
                Container.Resolve<IMessageBoxService>().ShowError(errorString);
            }
        }

        //This function will Check if the required MD_CD_PST_Rename_Interop library is present or not
        private bool CheckForRequiredSupportFiles()
        {
            // Any exception from the native call, such as the library or export not being found,
            // lands in the catch and yields false.
            try
            {
                var dirStr = new StringBuilder(260);
                    CHookInterop.GetCHookDir(dirStr, dirStr.Capacity);
                    ChookFolder = dirStr.ToString();
            }
            catch
            {
                Container.Resolve<IMessageBoxService>().ShowError(String.Format(Resources.Strings.Strings.MsgErrorFNF, "MD_CD_PST_Rename_Interop.DLL"));
                return false;
            }
            return true;
        }

        private void OnCurrentDomainUnhandledException(
            object sender, UnhandledExceptionEventArgs e)
        {
            DisplayAndLogException(e.ExceptionObject);
        }
    }
}
