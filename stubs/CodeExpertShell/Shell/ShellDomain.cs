// Part of the shell program stand-in: starts and stops the shell inside the domain that reads the
// service configuration.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Machine.Services.MachineManagement;
using SyncManager.Commands;
using Unity;

namespace CodeExpert.Shell
{
    internal class ShellDomain : MarshalByRefObject
    {
        private static ShellBootstrapper bootstrapper;

        public void Start()
        {
            // Mono has no WPF: the few WPF types the module touches come from the stand-in beside the program.
            // The handler is in place before any method that names a WPF type is compiled.
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
            Run();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Run()
        {
            if (System.Windows.Application.Current == null)
            {
                new System.Windows.Application();
            }

            bootstrapper = new ShellBootstrapper();
            bootstrapper.Run();
        }

        /// <summary>
        /// What the editor's Save does: saves the active machine through the active machine manager.
        /// </summary>
        public void SaveMachine()
        {
            bootstrapper.Container.Resolve<IActiveMachineManager>().SaveMachine();
        }

        /// <summary>
        /// What the sync manager's Run Simulation button does: executes the shared run-simulation command.
        /// </summary>
        public void RunSimulation(string iofFilePath)
        {
            bootstrapper.Container.Resolve<RunSimulationCommand>().Execute(new RunSimulationCommandArgs { IofFilePath = iofFilePath });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            System.Windows.Application.Current?.Shutdown();
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (new AssemblyName(args.Name).Name != "PresentationFramework")
            {
                return null;
            }

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "monowpf", "PresentationFramework.Mono.dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }
}
