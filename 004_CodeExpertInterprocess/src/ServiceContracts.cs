/*
 * Defines the duplex WCF contract: IApplication is the service the module hosts, and
 * IApplicationCallback lists the calls the service makes back on the connected client. Most
 * operations that start work are one-way, so the caller gets no reply and any result must come
 * through a callback. The token queries are request-reply and return a bool along with a value
 * passed back through a ref parameter.
 */
using CodeExpert.Shared.Services;
using Machine.Models;
using Machine.Models.PostResources;
using PostEngine.Options;
using SyncManager.Commands;
using System.Collections.Generic;
using System.ServiceModel;
using CodeExpert.Shared.Events;
using SyncManager.Events;
using Machine.Services.MachineMigration;

namespace CodeExpert.Interprocess
{
    /// <summary>
    /// The namespace and name form part of each operation's action, so clients built against other
    /// values no longer match.
    /// </summary>
    [ServiceContract(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Name = "IApplication", CallbackContract = typeof(IApplicationCallback))]
    public interface IApplication
    {
        bool ConnectedToMastercam
        {
            // Placing the attributes on the accessors makes the getter and the setter two separate
            // request-reply operations.
            [OperationContract]
            get;
            [OperationContract]
            set;
        }

        #region Methods
        [OperationContract(IsOneWay = true)]
        void OpenMachine(string filePath, PostAction postAction);

        [OperationContract(IsOneWay = true)]
        void OpenMachineForMigration(string filePath);

        [OperationContract(IsOneWay = true)]
        void UpdateMachineForMigration(string pathFrom, string pathTo, Dictionary<MastercamFileType, string> filePathOverrides);

        [OperationContract(IsOneWay = true)]
        void SaveMachineForMigration(SaveAction saveAction, string filePath);

        [OperationContract(IsOneWay = true)]
        void OpenIOF(string filePath, bool allowSavingDataToPartFile);

        [OperationContract(IsOneWay = true)]
        void DoPost(string filePath, PostAction postAction);

        /// <summary>
        /// Although it returns void, this call is request-reply, so the caller blocks until the
        /// service method finishes and receives any fault it raises.
        /// </summary>
        [OperationContract(IsOneWay = false)]
        void CancelCallbacks();

        /// <summary>
        /// WCF sends a ref argument in the request and returns its final value in the reply, so the
        /// caller gets both the bool and the possibly changed value.
        /// </summary>
        [OperationContract]
        bool GetTokenDefaultValueString(string subFunction, ref string value);

        [OperationContract]
        bool GetTokenDefaultValueBool(string subFunction, ref bool value);

        [OperationContract]
        bool GetTokenDefaultValueDouble(string subFunction, bool isMetric, ref double value);

        [OperationContract]
        bool GetTokenDefaultValueInt(string subFunction, ref int value);

        [OperationContract]
        bool GetTokenDefaultValueStateTokenState(string subFunction, ref string value);

        [OperationContract]
        IList<Token> GetSyncManagerTokens();

        [OperationContract]
        IDictionary<string, Token> GetTokens(IList<string> tokenDefaultRequestList);

        [OperationContract]
        string GetMastercamFilePath(MastercamFileType fileType, bool fromMigrationMachine);

        [OperationContract]
        void DisableSyncManagerEditMode();

        [OperationContract]
        void BreakIOFLinkToMastercam();

        [OperationContract]
        PostingOptions GetPostingOptions();

        [OperationContract(IsOneWay = true)]
        void SetIsConnectedToActiveMachineGroup(bool isConnected);
        #endregion
    }

    /// <summary>
    /// Needs no ServiceContract attribute because WCF takes it as the callback side through
    /// CallbackContract; the calls travel over the channel the client opened.
    /// </summary>
    public interface IApplicationCallback
    {
        [OperationContract(IsOneWay = true)]
        void OnPostEvent(PostEventArgs args);

        [OperationContract(IsOneWay = true)]
        void OnIOFFileStateChangedEvent(IOFFileStateChangedEventArgs args);

        /// <summary>
        /// This is the only callback without IsOneWay, so the service waits for the client's bool
        /// reply.
        /// </summary>
        [OperationContract]
        bool RunCHook(string application, string function);

        [OperationContract(IsOneWay = true)]
        void ServerClosing();

        [OperationContract(IsOneWay = true)]
        void OnOpenMachineComplete(OpenedMachineInfo result);

        [OperationContract(IsOneWay = true)]
        void OnOpenIOFComplete(bool result);

        [OperationContract(IsOneWay = true)]
        void OnUpdateMachineComplete(bool result);
        [OperationContract(IsOneWay = true)]
        void OnSaveMachineComplete(bool result);

        [OperationContract(IsOneWay = true)]
        void OnMachineSaved();

        /// <summary>
        /// Called by the module's simulation command through the application's Callback once the
        /// IOF file is confirmed to exist.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void RunSimulation(RunSimulationCommandArgs args);

        [OperationContract(IsOneWay = true)]
        void RunHeartbeat();
    }
}
