// Stand-in for the editor shell's CodeExpert.Interprocess.Application, the service object behind
// IApplication (the shell program is not here). It keeps what the host tells it (opened machine, posted
// file, IOF file, the machine being migrated, which it updates and writes where told) and answers from
// that; completions go back through the callback of the host's latest call. It is compiled into the
// interprocess assembly, whose module resolves it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using CodeExpert.Shared.Events;
using CodeExpert.Shared.Services;
using Machine.Models;
using Machine.Models.PostResources;
using Machine.Services.MachineManagement;
using Machine.Services.MachineMigration;
using PostEngine.Options;

namespace CodeExpert.Interprocess
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Application : IApplication
    {
        private readonly IActiveMachineManager activeMachineManager;
        private MachineDefinition migrationMachine;

        public Application(IActiveMachineManager activeMachineManager)
        {
            this.activeMachineManager = activeMachineManager;
        }

        /// <summary>
        /// The host's callback channel, taken from its latest call; null after CancelCallbacks.
        /// </summary>
        public IApplicationCallback Callback { get; private set; }

        public bool ConnectedToMastercam { get; set; }

        public bool IsConnectedToActiveMachineGroup { get; private set; }

        public bool IsSyncManagerEditModeDisabled { get; private set; }

        public string PostedFilePath { get; private set; }

        public PostAction LastPostAction { get; private set; }

        public string IofFilePath { get; private set; }

        public bool AllowSavingDataToPartFile { get; private set; }

        public void OpenMachine(string filePath, PostAction postAction)
        {
            TakeCallback();
            MachineDefinition machine = LoadMachine(filePath);
            if (machine != null)
            {
                activeMachineManager.ActiveMachine = machine;
            }

            Callback?.OnOpenMachineComplete(machine == null ? null : new OpenedMachineInfo { ProductCode = machine.ProductCode, ConfigurationId = machine.ConfigurationId, NCOutputFolder = machine.NCOutputFolder });
        }

        public void OpenMachineForMigration(string filePath)
        {
            TakeCallback();
            migrationMachine = LoadMachine(filePath);
            Callback?.OnOpenMachineComplete(migrationMachine == null ? null : new OpenedMachineInfo { ProductCode = migrationMachine.ProductCode, ConfigurationId = migrationMachine.ConfigurationId, NCOutputFolder = migrationMachine.NCOutputFolder });
        }

        /// <summary>
        /// The machine's files under pathFrom move to the same place under pathTo; the overrides are
        /// then set as given.
        /// </summary>
        public void UpdateMachineForMigration(string pathFrom, string pathTo, Dictionary<MastercamFileType, string> filePathOverrides)
        {
            TakeCallback();
            bool result = migrationMachine != null;
            if (result && !string.IsNullOrEmpty(pathFrom) && pathTo != null)
            {
                foreach (KeyValuePair<MastercamFileType, string> item in migrationMachine.Files.ToList())
                {
                    if (item.Value.StartsWith(pathFrom, StringComparison.OrdinalIgnoreCase))
                    {
                        migrationMachine.Files[item.Key] = pathTo + item.Value.Substring(pathFrom.Length);
                    }
                }
            }

            if (result && filePathOverrides != null)
            {
                foreach (KeyValuePair<MastercamFileType, string> item in filePathOverrides)
                {
                    migrationMachine.Files[item.Key] = item.Value;
                }
            }

            Callback?.OnUpdateMachineComplete(result);
        }

        /// <summary>
        /// Writes the migrated machine to filePath, which it is then read from; Skip and None write nothing.
        /// </summary>
        public void SaveMachineForMigration(SaveAction saveAction, string filePath)
        {
            TakeCallback();
            bool result = migrationMachine != null && saveAction != SaveAction.Skip && saveAction != SaveAction.None && !string.IsNullOrEmpty(filePath);
            if (result)
            {
                try
                {
                    migrationMachine.Save(filePath);
                    migrationMachine = MachineDefinition.Load(filePath);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    result = false;
                }
            }

            Callback?.OnSaveMachineComplete(result);
        }

        public void OpenIOF(string filePath, bool allowSavingDataToPartFile)
        {
            TakeCallback();
            bool result = File.Exists(filePath);
            if (result)
            {
                IofFilePath = filePath;
                AllowSavingDataToPartFile = allowSavingDataToPartFile;
            }

            Callback?.OnOpenIOFComplete(result);
        }

        /// <summary>
        /// The post engine is not here: the post is recorded and reported complete, or failed when no
        /// machine is open or the file is missing.
        /// </summary>
        public void DoPost(string filePath, PostAction postAction)
        {
            TakeCallback();
            PostedFilePath = filePath;
            LastPostAction = postAction;
            if (activeMachineManager.ActiveMachine == null || !File.Exists(filePath))
            {
                Callback?.OnPostEvent(new PostEventArgs(PostEventType.Exception, filePath, activeMachineManager.ActiveMachine == null ? "No machine is open." : "The file does not exist."));
                return;
            }

            Callback?.OnPostEvent(new PostEventArgs(PostEventType.ProcessComplete, filePath, Path.GetFileName(activeMachineManager.ActiveMachine.FilePath)));
        }

        public void CancelCallbacks()
        {
            Callback = null;
        }

        public bool GetTokenDefaultValueString(string subFunction, ref string value)
        {
            Token token = FindToken(subFunction, TokenType.String);
            if (token == null)
            {
                return false;
            }

            value = token.DefaultInch;
            return true;
        }

        public bool GetTokenDefaultValueBool(string subFunction, ref bool value)
        {
            Token token = FindToken(subFunction, TokenType.Boolean);
            if (token == null)
            {
                return false;
            }

            value = bool.Parse(token.DefaultInch);
            return true;
        }

        public bool GetTokenDefaultValueDouble(string subFunction, bool isMetric, ref double value)
        {
            Token token = FindToken(subFunction, TokenType.Double) ?? FindToken(subFunction, TokenType.Integer);
            if (token == null)
            {
                return false;
            }

            value = double.Parse(isMetric ? token.DefaultMetric : token.DefaultInch, CultureInfo.InvariantCulture);
            return true;
        }

        public bool GetTokenDefaultValueInt(string subFunction, ref int value)
        {
            Token token = FindToken(subFunction, TokenType.Integer);
            if (token == null)
            {
                return false;
            }

            value = int.Parse(token.DefaultInch, CultureInfo.InvariantCulture);
            return true;
        }

        public bool GetTokenDefaultValueStateTokenState(string subFunction, ref string value)
        {
            Token token = FindToken(subFunction, TokenType.State);
            if (token == null)
            {
                return false;
            }

            value = token.DefaultInch;
            return true;
        }

        public IList<Token> GetSyncManagerTokens()
        {
            MachineDefinition machine = activeMachineManager.ActiveMachine;
            return machine == null ? new List<Token>() : machine.Tokens.Values.ToList();
        }

        /// <summary>
        /// Names the machine does not know are left out of the answer.
        /// </summary>
        public IDictionary<string, Token> GetTokens(IList<string> tokenDefaultRequestList)
        {
            var result = new Dictionary<string, Token>();
            MachineDefinition machine = activeMachineManager.ActiveMachine;
            if (machine != null && tokenDefaultRequestList != null)
            {
                foreach (string name in tokenDefaultRequestList)
                {
                    if (machine.Tokens.TryGetValue(name, out Token token))
                    {
                        result[name] = token;
                    }
                }
            }

            return result;
        }

        public string GetMastercamFilePath(MastercamFileType fileType, bool fromMigrationMachine)
        {
            MachineDefinition machine = fromMigrationMachine ? migrationMachine : activeMachineManager.ActiveMachine;
            if (machine == null)
            {
                return null;
            }

            if (fileType == MastercamFileType.MachineDefinition)
            {
                return machine.FilePath;
            }

            return machine.Files.TryGetValue(fileType, out string path) ? path : null;
        }

        public void DisableSyncManagerEditMode()
        {
            IsSyncManagerEditModeDisabled = true;
        }

        public void BreakIOFLinkToMastercam()
        {
            AllowSavingDataToPartFile = false;
        }

        public PostingOptions GetPostingOptions()
        {
            return new PostingOptions { NCOutputFolder = activeMachineManager.ActiveMachine?.NCOutputFolder, IsDebugging = LastPostAction == PostAction.DebugRun || LastPostAction == PostAction.DebugPlay };
        }

        public void SetIsConnectedToActiveMachineGroup(bool isConnected)
        {
            IsConnectedToActiveMachineGroup = isConnected;
        }

        /// <summary>
        /// Tells the host that the active machine was saved.
        /// </summary>
        public void MachineSaved()
        {
            Callback?.OnMachineSaved();
        }

        public void OnServiceHostClosingEvent(object sender, EventArgs e)
        {
            IApplicationCallback callback = Callback;
            Callback = null;
            try
            {
                callback?.ServerClosing();
            }
            catch (CommunicationException)
            {
                // The host may already be gone.
            }
        }

        private static MachineDefinition LoadMachine(string filePath)
        {
            return string.IsNullOrEmpty(filePath) || !File.Exists(filePath) ? null : MachineDefinition.Load(filePath);
        }

        private void TakeCallback()
        {
            if (OperationContext.Current != null)
            {
                Callback = OperationContext.Current.GetCallbackChannel<IApplicationCallback>();
            }
        }

        private Token FindToken(string subFunction, TokenType type)
        {
            MachineDefinition machine = activeMachineManager.ActiveMachine;
            if (machine == null || subFunction == null || !machine.Tokens.TryGetValue(subFunction, out Token token))
            {
                return null;
            }

            return token.Type == type ? token : null;
        }
    }
}
