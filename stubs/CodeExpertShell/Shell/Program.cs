// Stand-in for the code editor's shell program (CodeExpert.exe), which is not here. It loads the
// interprocess module through Prism, as the shell does, and runs until the host named by -DorririaId
// exits (or, started without one, until an empty line or the end of input). The user's actions come
// from standard input, one a line: "save" saves the active machine, "simulate <IOF file>" runs the
// simulation command.
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace CodeExpert.Shell
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            int processId = Process.GetCurrentProcess().Id;
            string scheme = ConfigurationManager.AppSettings["BindingScheme"] ?? "net.tcp";

            // The service endpoint's address ends with this process's id, so the service configuration is
            // written for this run and the module runs in a domain that reads it.
            string configurationFile = Path.Combine(Path.GetTempPath(), "CodeExpert." + processId.ToString(CultureInfo.InvariantCulture) + ".config");
            File.WriteAllText(configurationFile, ServiceConfiguration.Create(scheme, processId));
            try
            {
                var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configurationFile };
                AppDomain domain = AppDomain.CreateDomain("CodeExpert", null, setup);
                var shell = (ShellDomain)domain.CreateInstanceAndUnwrap(typeof(ShellDomain).Assembly.FullName, typeof(ShellDomain).FullName);
                shell.Start();
                Console.WriteLine("CodeExpert shell stand-in {0} running ({1}).", processId, scheme);

                int hostId;
                string hostArgument = args.FirstOrDefault(a => a.StartsWith("-DorririaId:", StringComparison.Ordinal));
                if (hostArgument != null && int.TryParse(hostArgument.Substring("-DorririaId:".Length), NumberStyles.Integer, CultureInfo.InvariantCulture, out hostId))
                {
                    new Thread(() => RunCommands(shell)) { IsBackground = true }.Start();
                    WaitForExit(hostId);
                }
                else
                {
                    RunCommands(shell);
                }

                shell.Stop();
                AppDomain.Unload(domain);
                return 0;
            }
            finally
            {
                File.Delete(configurationFile);
            }
        }

        private static void RunCommands(ShellDomain shell)
        {
            string line;
            while (!string.IsNullOrEmpty(line = Console.ReadLine()))
            {
                try
                {
                    if (line == "save")
                    {
                        shell.SaveMachine();
                    }
                    else if (line.StartsWith("simulate ", StringComparison.Ordinal))
                    {
                        shell.RunSimulation(line.Substring("simulate ".Length));
                    }
                    else
                    {
                        Console.WriteLine("Unknown command: " + line);
                    }
                }
                catch (InvalidOperationException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Polls, since the host is not this process's child (Mono's WaitForExit returns at once for such a process).
        /// </summary>
        private static void WaitForExit(int hostId)
        {
            while (true)
            {
                try
                {
                    using (Process.GetProcessById(hostId))
                    {
                    }
                }
                catch (ArgumentException)
                {
                    // The host is gone.
                    return;
                }

                Thread.Sleep(500);
            }
        }
    }
}
