/*
 * Finds, starts and connects to a local server process over WCF for a host application, and keeps
 * at most one ApplicationClient per manager. CreateOrGetApplicationClient drives the flow. It
 * reuses the tracked client while the tracked process is alive. Otherwise it scans running
 * processes by name and adopts the first one that accepts a connection and reports no existing
 * connection. If none does, it starts a new process with RunServer and connects through Create
 * with retries. Create builds the endpoint address from BindingScheme and the server process id,
 * then copies timeouts and quotas from this assembly's .config file onto the binding. The
 * Singleton setter owns the client's lifetime: replacing or clearing it closes an opened client
 * and moves the process-exit hook, which clears the client when the host exits.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.Timers;
using ServiceClient.ApplicationService;
using ServiceClient.Resources;

namespace ServiceClient
{
    /// <summary>
    /// T is the callback object given to every client channel so the server can call back into the
    /// host. One manager tracks one server process through ServerProcess and one client through
    /// Singleton.
    /// </summary>
    public class ApplicationClientManager<T>
        where T : IApplicationCallback
    {
        private readonly T callback;
        /// <summary>
        /// Fallback base for ServerDirectory: its Extensions subfolder is used when the server
        /// executable is not beside this assembly.
        /// </summary>
        private readonly string dorririaInstallationDirectory;
        private AnnouncementService announcementService;
        private ServiceHost announcementServiceHost;
        /// <summary>
        /// Backing field for Singleton; assign through the property so the previous client is
        /// closed and the exit hook stays in step.
        /// </summary>
        private ApplicationClient singleton;
        /// <summary>
        /// Cached or caller-set server folder; when it is empty or whitespace, ServerDirectory
        /// recomputes it from this assembly's location.
        /// </summary>
        private string serverDirectory;

        /// <summary>
        /// Internal, so managers are built through ApplicationClientManagerFactory. The defaults
        /// are a 1000 ms retry sleep, a 30-second startup timeout and named pipes. StartupTimeout
        /// and DefaultBindingScheme entries in this assembly's .config file override them.
        /// </summary>
        internal ApplicationClientManager(string dorririaInstallationDirectory, T callback)
        {
            this.dorririaInstallationDirectory = dorririaInstallationDirectory;
            this.callback = callback;

            this.ServerProcess = null;
            this.SleepDuration = 1000;
            this.StartupTimeout = 30;
            this.BindingScheme = "net.pipe";

            var configuration = this.GetAssemblyConfiguration();
            if (configuration != null)
            {
                int timeout;
                // A StartupTimeout entry that is missing or does not parse as an integer leaves
                // the 30-second default.
                if (configuration.AppSettings.Settings["StartupTimeout"] != null &&
                    int.TryParse(configuration.AppSettings.Settings["StartupTimeout"].Value, out timeout))
                {
                    this.StartupTimeout = timeout;
                }

                var default_binding_scheme = configuration.AppSettings.Settings["DefaultBindingScheme"];
                // An empty DefaultBindingScheme is ignored. Any other text is kept, and Create
                // only builds a binding for http, net.tcp and net.pipe.
                if (default_binding_scheme != null && !string.IsNullOrEmpty(default_binding_scheme.Value))
                {
                    this.BindingScheme = default_binding_scheme.Value;
                }
            }
        }

        /// <summary>
        /// Set by RunServer or when a running instance is adopted. Its id forms the end of the
        /// endpoint address and is the factory's dictionary key.
        /// </summary>
        public Process ServerProcess { get; set; }

        /// <summary>
        /// Resolved on each read. With nothing set, it starts from this assembly's folder. If the
        /// server executable is not found in the chosen folder, it switches to the Extensions
        /// folder under the installation directory, and this also applies to a caller-set value.
        /// </summary>
        public string ServerDirectory
        {
            get
            {
                if (string.IsNullOrWhiteSpace(serverDirectory))
                {
                    Assembly thisAssembly = Assembly.GetExecutingAssembly();
                    this.serverDirectory = System.IO.Path.GetDirectoryName(thisAssembly.Location);
                }
                // The switch is not checked again, so the Extensions folder is returned even when
                // the executable is missing there too; IsInstalled then reports false.
                if (!string.IsNullOrEmpty(this.serverDirectory) && !File.Exists(System.IO.Path.Combine(this.serverDirectory, this.ServerApplication)))
                {
                    this.serverDirectory = System.IO.Path.Combine(this.dorririaInstallationDirectory, "Extensions");
                }

                return this.serverDirectory;
            }
            set { this.serverDirectory = value; }
        }

        public string ServerApplication
        {
            get { return "CodeExpert.exe"; }
        }

        public string ServerFilePath
        {
            get { return System.IO.Path.Combine(this.ServerDirectory, this.ServerApplication); }
        }

        /// <summary>
        /// CreateOrGetApplicationClient refuses to go on when this is false.
        /// </summary>
        public bool IsInstalled
        {
            get { return File.Exists(this.ServerFilePath); }
        }

        /// <summary>
        /// Looks the tracked process up again by id and also requires its main module path to equal
        /// ServerFilePath. A reused id belonging to another program, or a process this user cannot
        /// inspect, therefore counts as not running.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                if (!this.IsInstalled || this.ServerProcess == null)
                {
                    return false;
                }

                try
                {
                    Process process = Process.GetProcessById(this.ServerProcess.Id);
                    bool result = false;
                    if (this.IsMatchingModuleFileName(process, this.ServerFilePath))
                    {
                        // On a match, this getter also grants the process the right to bring its
                        // window to the foreground.
                        NativeMethods.AllowSetForegroundWindow(process.Id);
                        result = true;
                    }

                    return result;
                }
                catch (ArgumentException)
                {
                    // GetProcessById throws ArgumentException once the process has exited and its
                    // id is no longer in use.
                    return false;
                }
            }
        }

        /// <summary>
        /// False when no process is tracked, so it does not mean the same as !IsRunning.
        /// </summary>
        public bool HasExited
        {
            get { return this.ServerProcess != null && this.ServerProcess.HasExited; }
        }

        public int StartupTimeout { get; set; }

        public string BindingScheme { get; set; }

        public int SleepDuration { get; set; }

        public T Callback
        {
            get { return this.callback; }
        }

        /// <summary>
        /// Assigning the same instance does nothing. Otherwise an opened old client has its
        /// callbacks cancelled and is closed. The ProcessExit handler is removed for the old client
        /// and added for a non-null new one, so each manager holds at most one subscription.
        /// </summary>
        private ApplicationClient Singleton
        {
            get { return this.singleton; }
            set
            {
                if (this.singleton != value)
                {
                    if (this.singleton != null)
                    {
                        AppDomain.CurrentDomain.ProcessExit -= OnProcessExitEvent;
                        // A client in any state other than Opened is released without a Close
                        // call.
                        if (this.singleton.State == CommunicationState.Opened)
                        {
                            this.singleton.CancelCallbacks();
                            this.singleton.Close();
                        }
                    }
                    this.singleton = value;
                    if (this.singleton != null)
                    {
                        AppDomain.CurrentDomain.ProcessExit += OnProcessExitEvent;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the tracked client only while the server process is running. While the client is
        /// still Created or Opening, it blocks the calling thread in SleepDuration steps. It
        /// returns null unless the client ends up Opened. Nothing is created or connected here.
        /// </summary>
        public ApplicationClient GetApplicationClient()
        {
            if (this.IsRunning && this.Singleton != null)
            {
                while (this.Singleton.State == CommunicationState.Created || this.Singleton.State == CommunicationState.Opening)
                {
                    System.Threading.Thread.Sleep(this.SleepDuration);
                }
                if (this.Singleton.State != CommunicationState.Opened)
                {
                    return null;
                }

                return this.Singleton;
            }

            return null;
        }

        /// <summary>
        /// Throws InvalidOperationException when the executable is missing, and lets launch or
        /// timeout exceptions from RunServer and Create pass through. One InstanceContext wraps the
        /// callback for every connection attempt in this call. It can return null, for example when
        /// RunServer reports that no process started.
        /// </summary>
        public ApplicationClient CreateOrGetApplicationClient(bool calledFromMigration, string commandLine)
        {
            InstanceContext context = new InstanceContext(this.callback);
            if (!this.IsInstalled)
            {
                throw new InvalidOperationException(MCIofResource.CodeExpertNotInstalledProperly);
            }

            // True when no client is tracked, when the tracked process has stopped, or when the
            // client did not reach Opened.
            var needsClient = this.GetApplicationClient() == null;

            if (!this.IsRunning || needsClient)
            {
                // Clearing first closes any previous client and unhooks process exit before a new
                // connection is tried.
                this.Singleton = null;
                // The process is alive but its client is unusable, so a single attempt is made
                // against the same id. A missing endpoint leaves Singleton null instead of
                // starting another server.
                if (this.IsRunning)
                {
                    this.Singleton = this.Create(context, this.ServerProcess.Id, retryOnConnectionFailure: false);
                }
                else
                {
                    // With no live tracked process, instances started elsewhere are looked for,
                    // matched by process name and by the product name in their file version info.
                    Process[] processes = Process.GetProcessesByName("CodeExpert");
                    foreach (Process process in processes)
                    {
                        // Reading MainModule can throw for processes this user cannot inspect, and
                        // Create can throw too. Any such exception skips to the next process.
                        try
                        {
                            if (process.MainModule.FileVersionInfo.ProductName == "Dorriria 2023")
                            {
                                ApplicationClient _singleton = this.Create(context, process.Id, retryOnConnectionFailure: false);
                                // Only an instance reporting no existing Dorriria connection is
                                // adopted, and the search stops at the first one.
                                if (_singleton != null && !_singleton.get_ConnectedToMastercam())
                                {
                                    this.ServerProcess = process;
                                    this.Singleton = _singleton;
                                    break;
                                }
                            }

                        }
                        catch (Exception)
                        {

                        }

                    }

                    // Nothing adoptable was found, so a new server is started and connected with
                    // retries until StartupTimeout elapses.
                    if (this.Singleton == null)
                    {
                        if (this.RunServer(calledFromMigration, commandLine))
                        {
                            this.Singleton = this.Create(context, this.ServerProcess.Id, retryOnConnectionFailure: true);
                        }
                    }
                }
            }

            return this.Singleton;
        }

        /// <summary>
        /// Starts the executable with the host's process id and an IPC flag before any extra
        /// command line, then waits until the new process has a main window or StartupTimeout
        /// seconds pass. Returns true only once a window handle exists, and false when
        /// Process.Start yields no process. It throws InvalidOperationException on timeout or on a
        /// Win32 start failure. ServerProcess is overwritten before the wait, so it stays set even
        /// after a timeout.
        /// </summary>
        public bool RunServer(bool calledFromMigration, string commandLine)
        {
            bool result = false;
            // Only the directory can actually be empty here, since ServerApplication is a
            // constant.
            if (!string.IsNullOrEmpty(ServerDirectory) && !string.IsNullOrEmpty(this.ServerApplication))
            {
                // Example: for host process id 4120 and commandLine "-x", the arguments are
                // "-DorririaId:4120 -DorririaIPCConnection -x". Invariant culture keeps the id as
                // plain digits.
                string arguments = "-DorririaId:" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture) + " -DorririaIPCConnection";
                if (!string.IsNullOrWhiteSpace(commandLine))
                {
                    arguments += " " + commandLine;
                }

                ProcessStartInfo startInfo = new ProcessStartInfo(this.ServerFilePath)
                {
                    WorkingDirectory = this.ServerDirectory,
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal,
                    Arguments = arguments
                };

                // Migration callers get a minimized window, and the wait below still depends on a
                // main window handle appearing.
                if (calledFromMigration)
                {
                    startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
                }

                try
                {
                    this.ServerProcess = System.Diagnostics.Process.Start(startInfo);

                    // Wait For Window Handle or Timeout Occurs
                    if (this.ServerProcess != null)
                    {
                        // we don't want to lose our event loop by waiting in a loop but we don't want to return false 
                        // if the process is just taking long to start, therefore we are using a timer here
                        using (var timer = new Timer(this.StartupTimeout * 1000))
                        {
                            // Set from the timer's thread-pool callback and polled by the loop.
                            // Refresh is needed because Process caches MainWindowHandle after its
                            // first read.
                            bool hasElapsed = false;
                            timer.Elapsed += delegate
                            {
                                hasElapsed = true;
                            };
                            timer.Start();
                            while (this.ServerProcess.MainWindowHandle == System.IntPtr.Zero && !hasElapsed)
                            {
                                // Sleep(0) only gives up the rest of the time slice, so the loop
                                // keeps a core busy until the window appears or the timer fires.
                                System.Threading.Thread.Sleep(0);
                                this.ServerProcess.Refresh();
                            }
                        }

                        // Checked again because the loop can also end through the timer; still
                        // having no window by then is treated as a timeout.
                        if (this.ServerProcess.MainWindowHandle == System.IntPtr.Zero)
                        {
                            throw new InvalidOperationException(MCIofResource.CodeExpertTimedOut);
                        }

                        result = true;
                        NativeMethods.AllowSetForegroundWindow(this.ServerProcess.Id);
                    }
                }
                catch (System.ComponentModel.Win32Exception e)
                {
                    // The message is the resource text followed directly by the executable path,
                    // and the Win32 error is kept as the inner exception.
                    throw new InvalidOperationException(MCIofResource.FailToLaunch + this.ServerFilePath, e);
                }
            }

            return result;
        }

        private void OnServiceOnlineAnnouncementReceived(object sender, AnnouncementEventArgs e)
        {
            if (this.IsMatchingContract(e) && this.IsMatchingBinding(e.EndpointDiscoveryMetadata.Address))
            {
            }
        }

        /// <summary>
        /// An offline announcement for the IApplication contract drops the current client, whatever
        /// address it came from.
        /// </summary>
        private void OnServiceOfflineAnnouncementReceived(object sender, AnnouncementEventArgs e)
        {
            if (this.IsMatchingContract(e))
            {
                this.Singleton = null;
            }
        }

        /// <summary>
        /// When the host exits, this closes an opened client through the Singleton setter, which
        /// also unsubscribes this handler. It then shuts down the announcement host if one exists.
        /// </summary>
        private void OnProcessExitEvent(object sender, EventArgs e)
        {
            this.Singleton = null;
            if (this.announcementServiceHost != null)
            {
                this.announcementServiceHost.Close();
                this.announcementServiceHost = null;
                this.announcementService.OnlineAnnouncementReceived -= OnServiceOnlineAnnouncementReceived;
                this.announcementService.OfflineAnnouncementReceived -= OnServiceOfflineAnnouncementReceived;
                this.announcementService = null;
            }
        }

        /// <summary>
        /// Matches by the contract name and namespace that WCF derives from IApplication, not by
        /// CLR type.
        /// </summary>
        private bool IsMatchingContract(AnnouncementEventArgs e)
        {
            ContractDescription contractDescription = ContractDescription.GetContract(typeof(IApplication));
            return e.EndpointDiscoveryMetadata.ContractTypeNames.FirstOrDefault(n => n.Name == contractDescription.Name &&
                                                                                n.Namespace == contractDescription.Namespace) != null;
        }

        /// <summary>
        /// Ordinal comparison of the address's URI scheme with BindingScheme.
        /// </summary>
        private bool IsMatchingBinding(EndpointAddress address)
        {
            return address.Uri.Scheme == this.BindingScheme;
        }

        /// <summary>
        /// Opens an ApplicationClient to the server with the given process id. Without retry, a
        /// missing endpoint returns null at once. With retry, each EndpointNotFoundException sleeps
        /// SleepDuration ms and tries again until StartupTimeout seconds pass, then
        /// InvalidOperationException is thrown. Other exceptions from building or opening the
        /// client propagate.
        /// </summary>
        private ApplicationClient Create(InstanceContext context, int serverProcessId, bool retryOnConnectionFailure)
        {
            // These timing values only feed the trace table and never change control flow.
            var totalSleepDuration = new TimeSpan(0);
            var totalExceptionTime = new TimeSpan(0);
            DateTime applicationStart = DateTime.Now;
            TimeSpan connectDuration = new TimeSpan(0);
            TimeSpan exceptionDuration = new TimeSpan(0);
            ApplicationClient client = null;

            // Set up the endpoint
            EndpointAddress address;
            Binding binding = null;
            DateTime bindingConfigureStart = DateTime.Now;
            string port = string.Empty;

            // Each scheme has a fixed port: 8731 for http, 8732 for net.tcp, and none for named
            // pipes. Any other scheme leaves binding null.
            switch (this.BindingScheme)
            {
                case "http":
                    binding = new WSDualHttpBinding();
                    port = ":8731";
                    break;
                case "net.tcp":
                    binding = new NetTcpBinding();
                    port = ":8732";
                    break;
                case "net.pipe":
                    binding = new NetNamedPipeBinding();
                    port = string.Empty;
                    break;
            }

            string endpointAddress = this.BindingScheme + "://localhost" + port + "/QualeRa/CodeExpert/Application/2023/" + serverProcessId;
            try
            {
                address = new EndpointAddress(endpointAddress);
            }
            catch (Exception e)
            {
                // Raised when the scheme or id form a URI that EndpointAddress rejects; the
                // message ends with the attempted address.
                throw new InvalidOperationException(MCIofResource.EndpointAddress + endpointAddress, e);
            }

            // Values from the config file replace the new binding's defaults before any client is
            // built from it.
            this.ConfigureBinding(binding);
            TimeSpan bindingConfigureDuration = DateTime.Now - bindingConfigureStart;

            Trace.WriteLine("EndpointAddress : " + address);
            Trace.WriteLine("Binding : " + binding );

            // Make the connection
            bool hasElapsed = false;
            // The timer only sets hasElapsed, and the loop checks it between attempts. An attempt
            // in progress is not cut short, so the total wait can exceed StartupTimeout by one
            // open timeout plus one sleep.
            using (Timer timer = new Timer(this.StartupTimeout * 1000))
            {
                timer.Elapsed += delegate
                {
                    hasElapsed = true;
                };
                timer.Enabled = true;

                while (client == null && !hasElapsed)
                {
                    DateTime singleConnectStart = DateTime.Now;
                    try
                    {
                        // A fresh client is built for each attempt because a WCF channel whose
                        // Open failed cannot be opened again.
                        client = new ApplicationClient(context, binding, address);                        
                        client.Open();
                        var connectionSuccess = DateTime.Now;
                        connectDuration = connectionSuccess - singleConnectStart;
                        totalExceptionTime = connectionSuccess - applicationStart;

                    }
                    catch (EndpointNotFoundException)
                    {
                        if (retryOnConnectionFailure)
                        {
                            var singleExceptionTime = DateTime.Now - singleConnectStart;
                            totalSleepDuration += singleExceptionTime;
                            Trace.WriteLine("Retrying connection to Code Expert. EndpointNotFoundExceptions are ok.");
                            client = null;
                            exceptionDuration += new TimeSpan(0, 0, 0, 0, this.SleepDuration);
                            System.Threading.Thread.Sleep(this.SleepDuration);
                        }
                        else
                        {
                            return null;
                        }
                                                
                    }                    
                }                
            }
            
            // Writes a header row and one tab-separated row of timings; the last two columns
            // appear only when a client exists.
            Trace.WriteLine("SleepDuration\tConfigureTime\tTotalExceptionTime\tTotalSleepTime\tOpenTime\tCreateTime");

            Trace.Write(this.SleepDuration + "\t");
            Trace.Write(bindingConfigureDuration.ToString() + "\t");
            Trace.Write(totalSleepDuration.ToString() + "\t");
            Trace.Write(exceptionDuration.ToString() + "\t");
            Trace.WriteIf(client != null, connectDuration.ToString() + "\t");
            Trace.WriteLineIf(client != null, totalExceptionTime);
            Trace.WriteLine(string.Empty);

            Trace.WriteLineIf(hasElapsed, "Timed out connecting to Code Expert.");
            Trace.WriteLineIf(client == null, "client == null");
            if (client != null)
            {
                Trace.WriteLine("client.State = " + client.State);
            }

            // A timeout is reported only when the timer fired and no opened client exists. If the
            // timer fired after a successful Open, the client is still returned.
            if ((client == null || client.State != CommunicationState.Opened) && hasElapsed)
            {
                throw new InvalidOperationException(MCIofResource.CodeExpertTimedOut);
            }

            return client;
        }

        /// <summary>
        /// Takes the first configured binding element of each of the three kinds and applies the
        /// one that matches the runtime type of binding. Binding names are not matched. A missing
        /// file, section group or element leaves the binding at its defaults.
        /// </summary>
        private void ConfigureBinding(Binding binding)
        {
            System.Configuration.Configuration configuration = this.GetAssemblyConfiguration();
            if (configuration != null)
            {
                ServiceModelSectionGroup configurationGroup = ServiceModelSectionGroup.GetSectionGroup(configuration);
                if (configurationGroup != null)
                {
                    WSDualHttpBinding wsBinding = binding as WSDualHttpBinding;
                    WSDualHttpBindingElement wsBindingElement = configurationGroup.Bindings.WSDualHttpBinding.ConfiguredBindings.FirstOrDefault() as WSDualHttpBindingElement;
                    if (wsBinding != null && wsBindingElement != null)
                    {
                        this.ConfigureBinding(wsBinding, wsBindingElement);
                    }

                    NetTcpBinding tcpBinding = binding as NetTcpBinding;
                    NetTcpBindingElement tcpBindingElement = configurationGroup.Bindings.NetTcpBinding.ConfiguredBindings.FirstOrDefault() as NetTcpBindingElement;
                    if (tcpBinding != null && tcpBindingElement != null)
                    {
                        this.ConfigureBinding(tcpBinding, tcpBindingElement);
                    }

                    NetNamedPipeBinding pipeBinding = binding as NetNamedPipeBinding;
                    NetNamedPipeBindingElement pipeBindingElement = configurationGroup.Bindings.NetNamedPipeBinding.ConfiguredBindings.FirstOrDefault() as NetNamedPipeBindingElement;
                    if (pipeBinding != null && pipeBindingElement != null)
                    {
                        this.ConfigureBinding(pipeBinding, pipeBindingElement);
                    }
                }
            }
        }

        /// <summary>
        /// Shared part for every kind: the name and the four timeouts.
        /// </summary>
        private void ConfigureBinding(Binding binding, StandardBindingElement element)
        {
            binding.CloseTimeout = element.CloseTimeout;
            binding.Name = element.Name;
            binding.OpenTimeout = element.OpenTimeout;
            binding.ReceiveTimeout = element.ReceiveTimeout;
            binding.SendTimeout = element.SendTimeout;
        }

        /// <summary>
        /// Copies the dual HTTP settings on top of the shared ones, including proxy use, reliable
        /// session, message security and text encoding.
        /// </summary>
        private void ConfigureBinding(WSDualHttpBinding binding, WSDualHttpBindingElement element)
        {
            this.ConfigureBinding((Binding)binding, element);
            binding.BypassProxyOnLocal = element.BypassProxyOnLocal;
            binding.ClientBaseAddress = element.ClientBaseAddress;
            binding.HostNameComparisonMode = element.HostNameComparisonMode;
            binding.MaxBufferPoolSize = element.MaxBufferPoolSize;
            binding.MaxReceivedMessageSize = element.MaxReceivedMessageSize;
            binding.MessageEncoding = element.MessageEncoding;
            binding.ProxyAddress = element.ProxyAddress;
            binding.ReaderQuotas.MaxArrayLength = element.ReaderQuotas.MaxArrayLength;
            binding.ReaderQuotas.MaxBytesPerRead = element.ReaderQuotas.MaxBytesPerRead;
            binding.ReaderQuotas.MaxDepth = element.ReaderQuotas.MaxDepth;
            binding.ReaderQuotas.MaxNameTableCharCount = element.ReaderQuotas.MaxNameTableCharCount;
            binding.ReaderQuotas.MaxStringContentLength = element.ReaderQuotas.MaxStringContentLength;
            binding.ReliableSession.InactivityTimeout = element.ReliableSession.InactivityTimeout;
            binding.ReliableSession.Ordered = element.ReliableSession.Ordered;
            binding.Security.Mode = element.Security.Mode;
            binding.Security.Message.AlgorithmSuite = element.Security.Message.AlgorithmSuite;
            binding.Security.Message.ClientCredentialType = element.Security.Message.ClientCredentialType;
            binding.Security.Message.NegotiateServiceCredential = element.Security.Message.NegotiateServiceCredential;
            binding.TextEncoding = element.TextEncoding;
            binding.TransactionFlow = element.TransactionFlow;
            binding.UseDefaultWebProxy = element.UseDefaultWebProxy;
        }

        /// <summary>
        /// Copies the TCP settings on top of the shared ones, covering quotas, reliable session and
        /// both message and transport security.
        /// </summary>
        private void ConfigureBinding(NetTcpBinding binding, NetTcpBindingElement element)
        {
            this.ConfigureBinding((Binding)binding, element);
            binding.HostNameComparisonMode = element.HostNameComparisonMode;
            binding.MaxBufferPoolSize = element.MaxBufferPoolSize;
            binding.MaxReceivedMessageSize = element.MaxReceivedMessageSize;
            binding.ReaderQuotas.MaxArrayLength = element.ReaderQuotas.MaxArrayLength;
            binding.ReaderQuotas.MaxBytesPerRead = element.ReaderQuotas.MaxBytesPerRead;
            binding.ReaderQuotas.MaxDepth = element.ReaderQuotas.MaxDepth;
            binding.ReaderQuotas.MaxNameTableCharCount = element.ReaderQuotas.MaxNameTableCharCount;
            binding.ReaderQuotas.MaxStringContentLength = element.ReaderQuotas.MaxStringContentLength;
            binding.ReliableSession.InactivityTimeout = element.ReliableSession.InactivityTimeout;
            binding.ReliableSession.Ordered = element.ReliableSession.Ordered;
            binding.Security.Mode = element.Security.Mode;
            binding.Security.Message.AlgorithmSuite = element.Security.Message.AlgorithmSuite;
            binding.Security.Message.ClientCredentialType = element.Security.Message.ClientCredentialType;
            binding.Security.Transport.ClientCredentialType = element.Security.Transport.ClientCredentialType;
            binding.Security.Transport.ProtectionLevel = element.Security.Transport.ProtectionLevel;
            binding.TransactionFlow = element.TransactionFlow;
        }

        /// <summary>
        /// Copies the named-pipe settings on top of the shared ones; only transport security
        /// applies to this binding.
        /// </summary>
        private void ConfigureBinding(NetNamedPipeBinding binding, NetNamedPipeBindingElement element)
        {
            this.ConfigureBinding((Binding)binding, element);
            binding.HostNameComparisonMode = element.HostNameComparisonMode;
            binding.MaxBufferPoolSize = element.MaxBufferPoolSize;
            binding.MaxReceivedMessageSize = element.MaxReceivedMessageSize;
            binding.ReaderQuotas.MaxArrayLength = element.ReaderQuotas.MaxArrayLength;
            binding.ReaderQuotas.MaxBytesPerRead = element.ReaderQuotas.MaxBytesPerRead;
            binding.ReaderQuotas.MaxDepth = element.ReaderQuotas.MaxDepth;
            binding.ReaderQuotas.MaxNameTableCharCount = element.ReaderQuotas.MaxNameTableCharCount;
            binding.ReaderQuotas.MaxStringContentLength = element.ReaderQuotas.MaxStringContentLength;
            binding.Security.Mode = element.Security.Mode;
            binding.Security.Transport.ProtectionLevel = element.Security.Transport.ProtectionLevel;
            binding.TransactionFlow = element.TransactionFlow;
        }

        /// <summary>
        /// Case-insensitive ordinal comparison of full paths, so an executable with the same name
        /// in another folder does not match.
        /// </summary>
        private bool IsMatchingModuleFileName(Process process, string serverFilePath)
        {
            try
            {
                return string.Compare(process.MainModule.FileName, serverFilePath, StringComparison.OrdinalIgnoreCase) == 0;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // if the process isn't being run by your process or an administrator, you don't have access to check
                // this information.
                return false;
            }
        }

        /// <summary>
        /// Reads the config file named after this assembly's own path plus .config, not the host's.
        /// It returns null when that file is absent, which leaves every setting at its default.
        /// </summary>
        private System.Configuration.Configuration GetAssemblyConfiguration()
        {
            System.Configuration.Configuration configuration = null;
            string fileName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (File.Exists(fileName))
            {
                configuration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new System.Configuration.ExeConfigurationFileMap()
                {
                    ExeConfigFilename = fileName
                }, System.Configuration.ConfigurationUserLevel.None);
            }

            return configuration;
        }
    }
}
