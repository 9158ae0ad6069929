/*
 * Hosts a named-pipe WCF service around an Application object resolved from the container, and
 * exposes a RunSimulationCommand that forwards to that service's client callback. Initialize
 * registers the command and then starts the host only if the process was launched with the IPC
 * connection switch. Otherwise the host is started later, forced, when the observed ActiveMachine
 * becomes non-null and no usable host exists. The application and selfHost fields are shared
 * state: the command, the machine-saved handler and the exit handler all read them, and every
 * start replaces both.
 */
using CodeExpert.Shared.Services;
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Diagnostics;
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services;
using Unity;
using Prism.Modularity;
using CodeExpert.Shared.Resources.Strings;
using System.Windows;
using Machine.Services.MachineManagement;
using SyncManager.Commands;
using System.Linq.Expressions;

namespace CodeExpert.Interprocess
{
    public class ModuleCodeExpertInterprocess : IModule
    {
        /// <summary>
        /// Calls OnActiveMachineChanged whenever ActiveMachine on the injected manager changes.
        /// </summary>
        private readonly PropertyObserver<IActiveMachineManager> activeMachineManagerObserver;
        private readonly IUnityContainer container;
        private readonly IMessageBoxService messageBoxService;
        /// <summary>
        /// Stays null until StartupWebService gets past its address check; while null, the
        /// simulation command is disabled and saved-machine notifications are dropped.
        /// </summary>
        private Application application;
        private ServiceHost selfHost;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleCodeExpertInterprocess"/> class.
        /// </summary>
        /// <param name="container">The injected IUnityContainer instance.</param>
        /// <param name="messageBoxService">The injected IMessageBoxService instance.</param>
        public ModuleCodeExpertInterprocess(IUnityContainer container, IMessageBoxService messageBoxService, IActiveMachineManager activeMachineManager)
        {
            this.container = container;
            this.messageBoxService = messageBoxService;

            activeMachineManagerObserver = new PropertyObserver<IActiveMachineManager>(activeMachineManager);
            activeMachineManagerObserver.RegisterHandler(mgr => mgr.ActiveMachine, OnActiveMachineChanged);

            activeMachineManager.MachineSaved += OnActiveMachineManagerMachineSaved;
        }

        /// <summary>
        /// Gets the name of the Module.
        /// </summary>
        public static string ModuleName => "Module.CodeExpert.Interprocess";

        /// <summary>
        /// Registers all the MV process/processframework injected dependencies.
        /// </summary>
        /// <param name="container">The injected container instance.</param>
        public static void RegisterTypes(IUnityContainer container)
        {
        }

        internal bool CanRunSimulationCommand(RunSimulationCommandArgs args)
        {
            // An empty path, or a path to a file that no longer exists, gives false even when a
            // client callback is present.
            return application?.Callback != null && !string.IsNullOrEmpty(args.IofFilePath) && System.IO.File.Exists(args.IofFilePath);
        }

        internal void OnRunSimulationCommand(RunSimulationCommandArgs args)
        {
            // The check is repeated because Execute can be invoked without a prior CanExecute, and
            // the file may have been deleted in between.
            if (CanRunSimulationCommand(args))
            {
                application.Callback.RunSimulation(args);
            }
        }

        protected static string GetArgSwitchParameter(string arg)
        {
            string[] kvp = arg.Split(':');
            // Gives the part after the colon of "name:value", for example "-port:42" gives "42";
            // "-x" or "a:b:c" split into 1 or 3 parts and give null.
            return kvp.Length != 2 ? null : kvp[1];
        }

        protected void OnApplicationExitEvent(object sender, EventArgs e)
        {
            if (selfHost != null)
            {
                // The field is cleared after Abort, so a repeated Exit notification finds null and
                // does nothing.
                selfHost.Abort();
                selfHost = null;
            }
        }

        private void OnActiveMachineChanged(IActiveMachineManager activeMachineManager)
        {
            if (activeMachineManager.ActiveMachine != null)
            {
                // A host that is Created, Opening or Opened is left alone; only a missing host or
                // one that is Closing, Closed or Faulted is replaced.
                if (selfHost == null || (selfHost.State != CommunicationState.Created && selfHost.State != CommunicationState.Opening && selfHost.State != CommunicationState.Opened))
                {
                    StartupWebService(forceConnection: true);
                }
            }
        }

        private void OnActiveMachineManagerMachineSaved(object sender, EventArgs e)
        {
            // Comparing with true also treats a null application as not connected.
            if (application?.ConnectedToMastercam == true)
            {
                application.MachineSaved();
            }
        }

        private void StartupWebService(bool forceConnection = false)
        {
            // Set only by the general catch, so the finally block aborts the host only after a
            // reported failure.
            bool exception = false;
            string address = null;
            if ((Environment.GetCommandLineArgs().FirstOrDefault(a => a.StartsWith("-DorririaIPCConnection")) != null)
                || forceConnection)
            {
                // The process id makes each instance's pipe address unique, so for process 4120
                // the address ends in /4120.
                address = $@"net.pipe://localhost/QualeRa/CodeExpert/Application/2023/{Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture)}";
            }

            if (address == null)
            {
                return;
            }

            this.application = container.Resolve<Application>();
            // A start forced by a machine change sets this flag false; a start from the
            // command-line switch sets it true.
            this.application.ConnectedToMastercam = !forceConnection;
            selfHost = new ServiceHost(this.application, new Uri(address));
            selfHost.Closing += this.application.OnServiceHostClosingEvent;
            // Every successful start adds another Exit subscription; the handler's null check
            // keeps repeated calls harmless.
            System.Windows.Application.Current.Exit += OnApplicationExitEvent;
            
            try
            {
                selfHost.Open();
            }
            catch (AddressAlreadyInUseException)
            {
            }
            catch (Exception ex)
            {
                string errorMessage = ApplicationStrings.ModuleCodeExpertInterprocessInitializeException;
                // The message is the localized text, a line break, then the exception text; the
                // box title is the exception's Source.
                errorMessage = string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}", errorMessage, Environment.NewLine, ex.Message);
                messageBoxService.Show(errorMessage, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error);
                exception = true;
            }
            finally
            {
                if (selfHost.State != CommunicationState.Closed && exception)
                {
                    selfHost.Abort();
                }
            }
        }

#region IModule Members

        /// <summary>
        /// Initializes the module.
        /// </summary>
        public void Initialize()
        {
            RegisterTypes(container);
            // The delegates call back into this instance, so CanExecute reflects the current host
            // and callback state.
            RunSimulationCommand runSimulationCommand = new RunSimulationCommand(args => OnRunSimulationCommand(args), args => CanRunSimulationCommand(args));
            container.RegisterInstance(runSimulationCommand);
            StartupWebService(forceConnection: false);
        }
#endregion
    }
}
