using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using ServiceClient;
using ServiceClient.ApplicationService;

namespace CodeExpertClient
{
    /// <summary>
    /// Plays the host: starts the code editor through the client manager, opens a machine, posts a file,
    /// reads token defaults, migrates a machine and prints what comes back through the callback.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string sampleFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample");
            var factory = new ApplicationClientManagerFactory<HostCallback>(AppDomain.CurrentDomain.BaseDirectory, shutdown => new HostCallback());
            ApplicationClientManager<HostCallback> manager = factory.GetManager(0);
            Console.WriteLine("Editor: {0} (installed: {1}), binding: {2}", manager.ServerFilePath, manager.IsInstalled, manager.BindingScheme);

            ApplicationClient client = Connect(manager);
            factory.UpdateApplicationClientId(manager);
            Console.WriteLine("Connected to editor process {0}; connected to the host = {1}", manager.ServerProcess.Id, client.get_ConnectedToMastercam());

            HostCallback callback = manager.Callback;
            client.OpenMachine(Path.Combine(sampleFolder, "Mill.machine"), PostAction.Post);
            Console.WriteLine(callback.Next());

            client.DoPost(Path.Combine(sampleFolder, "Part.nci"), PostAction.Post);
            Console.WriteLine(callback.Next());

            string programName = null;
            int startSequence = 0;
            bool toolComments = false;
            double rapidFeed = 0;
            Console.WriteLine("program_name: {0} {1}", client.GetTokenDefaultValueString("program_name", ref programName), programName);
            Console.WriteLine("sub_start_seq: {0} {1}", client.GetTokenDefaultValueInt("sub_start_seq", ref startSequence), startSequence);
            Console.WriteLine("use_tool_comments: {0} {1}", client.GetTokenDefaultValueBool("use_tool_comments", ref toolComments), toolComments);
            Console.WriteLine("rapid_feed (metric): {0} {1}", client.GetTokenDefaultValueDouble("rapid_feed", true, ref rapidFeed), rapidFeed);
            foreach (KeyValuePair<string, Token> token in client.GetTokens(new[] { "coolant_state", "unknown_token" }))
            {
                Console.WriteLine("token {0}: {1} = {2}", token.Key, token.Value.Type, token.Value.DefaultInch);
            }

            Console.WriteLine("post text: {0}", client.GetMastercamFilePath(MastercamFileType.PostText, false));
            PostingOptions options = client.GetPostingOptions();
            Console.WriteLine("posting options: NC output folder {0}, debugging {1}", options.NCOutputFolder, options.IsDebugging);

            // Migration: a machine whose post lies under an old shared folder is moved to a new one and
            // saved there; the host then reads the written file.
            string oldShared = Path.Combine(Path.GetTempPath(), "CodeExpertClient", "2022");
            string newShared = Path.Combine(Path.GetTempPath(), "CodeExpertClient", "2023");
            Directory.CreateDirectory(oldShared);
            Directory.CreateDirectory(newShared);
            string oldMachine = Path.Combine(oldShared, "Mill.machine");
            string newMachine = Path.Combine(newShared, "Mill.machine");
            File.WriteAllLines(oldMachine, new[] { "ProductCode = 3", "PostText = " + Path.Combine(oldShared, "Mill.pst"), "rapid_feed = 200.0|5000.0" });
            File.Delete(newMachine);
            client.OpenMachineForMigration(oldMachine);
            Console.WriteLine(callback.Next());
            client.UpdateMachineForMigration(oldShared, newShared, new Dictionary<MastercamFileType, string> { { MastercamFileType.ToolDatabaseMetric, Path.Combine(newShared, "Mill.tooldb") } });
            Console.WriteLine(callback.Next());
            client.SaveMachineForMigration(SaveAction.Copy, newMachine);
            Console.WriteLine(callback.Next());
            Console.WriteLine("migrated machine {0} (exists: {1}):", client.GetMastercamFilePath(MastercamFileType.MachineDefinition, true), File.Exists(newMachine));
            foreach (string line in File.Exists(newMachine) ? File.ReadAllLines(newMachine) : new string[0])
            {
                Console.WriteLine("  " + line);
            }

            client.CancelCallbacks();
            // Abort rather than Close: under Mono closing a duplex TCP session waits for a reply that never comes.
            client.Abort();
            return 0;
        }

        /// <summary>
        /// The manager's own way. Under Mono a process has no main window handle, so the manager starts the
        /// editor but its wait for the window ends in a time-out; the example then connects with the
        /// manager's own connection code. Its retry covers EndpointNotFoundException only, and under Mono a
        /// port nobody listens on gives a SocketException: the connection works because the editor's
        /// endpoint is open by the time the 5-second wait ends.
        /// </summary>
        private static ApplicationClient Connect(ApplicationClientManager<HostCallback> manager)
        {
            try
            {
                return manager.CreateOrGetApplicationClient(false, null);
            }
            catch (InvalidOperationException e) when (manager.ServerProcess != null)
            {
                Console.WriteLine("Started editor process, but: {0}", e.Message);
                MethodInfo create = manager.GetType().GetMethod("Create", BindingFlags.Instance | BindingFlags.NonPublic);
                return (ApplicationClient)create.Invoke(manager, new object[] { new InstanceContext(manager.Callback), manager.ServerProcess.Id, true });
            }
        }
    }

    /// <summary>
    /// The host's side of the duplex contract: prints each notice and queues it for the example.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
    internal class HostCallback : IApplicationCallback
    {
        private readonly BlockingCollection<string> notices = new BlockingCollection<string>();

        public string Next()
        {
            string notice;
            return notices.TryTake(out notice, TimeSpan.FromSeconds(10)) ? notice : "(no callback)";
        }

        public void OnPostEvent(PostEventArgs args) => notices.Add($"callback OnPostEvent: {args.EventType} {Path.GetFileName(args.FilePath)} ({args.Message})");

        public void OnIOFFileStateChangedEvent(IOFFileStateChangedEventArgs args) => notices.Add($"callback OnIOFFileStateChangedEvent: {args.FilePath}");

        public bool RunCHook(string application, string function)
        {
            notices.Add($"callback RunCHook: {application} {function}");
            return false;
        }

        public void ServerClosing() => notices.Add("callback ServerClosing");

        public void OnOpenMachineComplete(OpenedMachineInfo result) => notices.Add(result == null ? "callback OnOpenMachineComplete: failed" : $"callback OnOpenMachineComplete: product {result.ProductCode}, configuration {result.ConfigurationId}, NC output folder {result.NCOutputFolder}");

        public void OnOpenIOFComplete(bool result) => notices.Add($"callback OnOpenIOFComplete: {result}");

        public void OnUpdateMachineComplete(bool result) => notices.Add($"callback OnUpdateMachineComplete: {result}");

        public void OnSaveMachineComplete(bool result) => notices.Add($"callback OnSaveMachineComplete: {result}");

        public void OnMachineSaved() => notices.Add("callback OnMachineSaved");

        public void RunSimulation(RunSimulationCommandArgs args) => notices.Add($"callback RunSimulation: {args.IofFilePath}");

        public void RunHeartbeat() => notices.Add("callback RunHeartbeat");
    }
}
