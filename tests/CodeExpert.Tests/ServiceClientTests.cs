/*
 * Starts the editor server found in the test output folder, connects an ApplicationClient over
 * WCF, and drives machine opening, posting, token reads and machine migration. Results that arrive
 * by callback are queued in RecordingCallback, and the test reads them in order with Next after
 * each call. The second test starts the editor itself with the IPC switch and sends commands on
 * its standard input. Each test works in its own temporary folder and, in a finally block, aborts
 * the client and kills a server still running.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using ServiceClient;
using ServiceClient.ApplicationService;
using Xunit;

namespace CodeExpert.Tests
{
    public class ServiceClientTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "CodeExpertTests", Guid.NewGuid().ToString("N"));

        public ServiceClientTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ClientStartsTheEditorThenOpensAMachinePostsReadsTokensAndMigratesAMachine()
        {
            string machine = Path.Combine(folder, "Mill.machine");
            // Lines are "key = value"; rapid_feed holds two values split by '|', and reading it as
            // a double with the flag true gives the second, 5000.0.
            File.WriteAllLines(machine, new[] { "ProductCode = 3", "NCOutputFolder = nc", "PostText = " + Path.Combine(folder, "Mill.pst"), "rapid_feed = 200.0|5000.0", "coolant_state = $on" });
            string post = Path.Combine(folder, "Part.nci");
            File.WriteAllText(post, "0\n");
            // The base directory is where the factory finds the server; the callback factory
            // ignores its shutdown argument.
            var factory = new ApplicationClientManagerFactory<RecordingCallback>(AppDomain.CurrentDomain.BaseDirectory, shutdown => new RecordingCallback());
            ApplicationClientManager<RecordingCallback> manager = factory.GetManager(0);
            ApplicationClient client = null;
            try
            {
                // Connect adds a path for Mono, where the manager's wait for a window fails.
                client = Connect(manager);

                Assert.True(client.get_ConnectedToMastercam());
                client.OpenMachine(machine, PostAction.Post);
                // OpenMachine completes by callback, so its result is taken from the queue.
                var opened = Assert.IsType<OpenedMachineInfo>(manager.Callback.Next());
                Assert.Equal(3, opened.ProductCode);
                client.DoPost(post, PostAction.DebugRun);
                var posted = Assert.IsType<PostEventArgs>(manager.Callback.Next());
                Assert.Equal(PostEventType.ProcessComplete, posted.EventType);
                double rapidFeed = 0;
                Assert.True(client.GetTokenDefaultValueDouble("rapid_feed", true, ref rapidFeed));
                Assert.Equal(5000.0, rapidFeed);
                string text = null;
                // The numeric token cannot be read as a string.
                Assert.False(client.GetTokenDefaultValueString("rapid_feed", ref text));
                // Only known tokens come back; "unknown" is dropped.
                Assert.Equal(new[] { "coolant_state" }, client.GetTokens(new[] { "coolant_state", "unknown" }).Keys.ToArray());
                // DoPost with DebugRun leaves the posting options in debugging mode.
                Assert.True(client.GetPostingOptions().IsDebugging);

                string migrated = Path.Combine(folder, "Migrated.machine");
                client.OpenMachineForMigration(machine);
                Assert.IsType<OpenedMachineInfo>(manager.Callback.Next());
                // The PostText path moves to the new folder, "Mill.pst" under "2023", and the
                // metric tool database is written as a key.
                client.UpdateMachineForMigration(folder, Path.Combine(folder, "2023"), new Dictionary<MastercamFileType, string> { { MastercamFileType.ToolDatabaseMetric, "Mill.tooldb" } });
                // Update and save completion each queue their bool result.
                Assert.Equal(true, manager.Callback.Next());
                client.SaveMachineForMigration(SaveAction.Copy, migrated);
                Assert.Equal(true, manager.Callback.Next());
                // After the copy the machine definition path is the migrated file.
                Assert.Equal(migrated, client.GetMastercamFilePath(MastercamFileType.MachineDefinition, true));
                Assert.Contains("PostText = " + Path.Combine(folder, "2023", "Mill.pst"), File.ReadAllLines(migrated));
                Assert.Contains("ToolDatabaseMetric = Mill.tooldb", File.ReadAllLines(migrated));
            }
            finally
            {
                // Abort closes the channel even when it is faulted.
                client?.Abort();
                // ServerProcess is null when the server never started.
                if (manager.ServerProcess != null && !manager.ServerProcess.HasExited)
                {
                    manager.ServerProcess.Kill();
                }
            }
        }

        /// <summary>
        /// The editor started with the IPC switch, as the host starts it: a machine saved there and a
        /// simulation run there reach the host's callback; a missing IOF file is not sent.
        /// </summary>
        [Fact]
        public void EditorReportsMachineSavesAndRoutesSimulationsToTheHost()
        {
            string machine = Path.Combine(folder, "Mill.machine");
            File.WriteAllLines(machine, new[] { "ProductCode = 3", "rapid_feed = 200.0|5000.0" });
            string iof = Path.Combine(folder, "Part.iof");
            File.WriteAllText(iof, "0\n");
            var factory = new ApplicationClientManagerFactory<RecordingCallback>(AppDomain.CurrentDomain.BaseDirectory, shutdown => new RecordingCallback());
            ApplicationClientManager<RecordingCallback> manager = factory.GetManager(0);
            // Mono is detected by its runtime type; there the server is run by the mono command
            // with its path quoted ahead of the arguments.
            bool mono = Type.GetType("Mono.Runtime") != null;
            // Passes this process's id and the IPC switch, as the host does.
            string arguments = "-DorririaId:" + Process.GetCurrentProcess().Id + " -DorririaIPCConnection";
            // Shell execute is off because redirecting standard input and output needs it off; the
            // test reads "running" and sends "save" and "simulate" commands.
            manager.ServerProcess = Process.Start(new ProcessStartInfo(mono ? "mono" : manager.ServerFilePath, mono ? "\"" + manager.ServerFilePath + "\" " + arguments : arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            ApplicationClient client = null;
            try
            {
                // ReadLine blocks until the editor prints a line, so connecting waits for the
                // server to run.
                Assert.Contains("running", manager.ServerProcess.StandardOutput.ReadLine());
                client = Create(manager);
                client.OpenMachine(machine, PostAction.Post);
                Assert.IsType<OpenedMachineInfo>(manager.Callback.Next());

                manager.ServerProcess.StandardInput.WriteLine("save");
                Assert.Equal("MachineSaved", manager.Callback.Next());
                manager.ServerProcess.StandardInput.WriteLine("simulate " + Path.Combine(folder, "Missing.iof"));
                manager.ServerProcess.StandardInput.WriteLine("simulate " + iof);
                // The missing file was sent first, so this being the next notice shows nothing was
                // queued for it.
                Assert.Equal(iof, Assert.IsType<RunSimulationCommandArgs>(manager.Callback.Next()).IofFilePath);
            }
            finally
            {
                client?.Abort();
                if (!manager.ServerProcess.HasExited)
                {
                    manager.ServerProcess.Kill();
                }
            }
        }

        /// <summary>
        /// Under Mono a process has no main window handle: the manager starts the editor, its wait for the
        /// window times out, and the manager's own connection code connects.
        /// </summary>
        private static ApplicationClient Connect(ApplicationClientManager<RecordingCallback> manager)
        {
            try
            {
                // Starts the editor and connects once its main window appears.
                return manager.CreateOrGetApplicationClient(false, null);
            }
            catch (InvalidOperationException) when (manager.ServerProcess != null)
            {
                // Falls back when the process exists but the window wait fails.
                return Create(manager);
            }
        }

        private static ApplicationClient Create(ApplicationClientManager<RecordingCallback> manager)
        {
            MethodInfo create = manager.GetType().GetMethod("Create", BindingFlags.Instance | BindingFlags.NonPublic);
            // Calls the private Create with an InstanceContext around the callback, the server's
            // process id and true.
            return (ApplicationClient)create.Invoke(manager, new object[] { new InstanceContext(manager.Callback), manager.ServerProcess.Id, true });
        }

        /// <summary>
        /// Callbacks run on WCF's own threads instead of a captured synchronization context, and
        /// several may run at once; the BlockingCollection accepts them from any thread.
        /// </summary>
        [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
        public class RecordingCallback : IApplicationCallback
        {
            private readonly BlockingCollection<object> notices = new BlockingCollection<object>();

            public object Next()
            {
                object notice;
                // Waits at most ten seconds and gives null on timeout, so a type assertion fails
                // instead of hanging.
                return notices.TryTake(out notice, TimeSpan.FromSeconds(10)) ? notice : null;
            }

            public void OnPostEvent(PostEventArgs args) => notices.Add(args);

            public void OnIOFFileStateChangedEvent(IOFFileStateChangedEventArgs args) => notices.Add(args);

            /// <summary>
            /// Always false and not queued.
            /// </summary>
            public bool RunCHook(string application, string function) => false;

            public void ServerClosing() => notices.Add("ServerClosing");

            public void OnOpenMachineComplete(OpenedMachineInfo result) => notices.Add(result);

            public void OnOpenIOFComplete(bool result) => notices.Add(result);

            public void OnUpdateMachineComplete(bool result) => notices.Add(result);

            public void OnSaveMachineComplete(bool result) => notices.Add(result);

            public void OnMachineSaved() => notices.Add("MachineSaved");

            public void RunSimulation(RunSimulationCommandArgs args) => notices.Add(args);

            public void RunHeartbeat() => notices.Add("Heartbeat");
        }
    }
}
