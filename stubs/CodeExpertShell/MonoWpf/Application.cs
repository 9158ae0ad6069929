// Stand-in for WPF's System.Windows.Application (PresentationFramework), for the shell stand-in under Mono:
// it keeps the current application and raises Exit on Shutdown.
using System;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            if (Current != null)
            {
                throw new InvalidOperationException("Cannot create more than one Application instance in the same AppDomain.");
            }

            Current = this;
        }

        public static Application Current { get; private set; }

        public event ExitEventHandler Exit;

        public void Shutdown()
        {
            Shutdown(0);
        }

        public void Shutdown(int exitCode)
        {
            Exit?.Invoke(this, new ExitEventArgs(exitCode));
        }
    }

    public delegate void ExitEventHandler(object sender, ExitEventArgs e);

    public class ExitEventArgs : EventArgs
    {
        public ExitEventArgs(int applicationExitCode)
        {
            ApplicationExitCode = applicationExitCode;
        }

        public int ApplicationExitCode { get; set; }
    }
}
