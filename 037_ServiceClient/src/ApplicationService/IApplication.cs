/*
 * Declares the operations the client can call on the editor service over a duplex channel, with
 * IApplicationCallback as the contract the service calls back on. Each operation appears twice, as
 * a blocking form and as a Task-returning form ending in Async. WCF maps both forms to one
 * operation, so a client may use either, but the two must keep the same parameters. One-way
 * operations send no reply, so the call itself tells the caller nothing of their outcome or
 * failure; anything they report has to come back through the callback contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace ServiceClient.ApplicationService
{
    /// <summary>
    /// Client copy of the editor's IApplication contract; names, namespace and one-way flags follow the
    /// service's contract.
    /// </summary>
    [ServiceContract(Namespace = "urn://QualeRa/CodeExpert/Application/2023", Name = "IApplication", ConfigurationName = "ApplicationService.IApplication", CallbackContract = typeof(IApplicationCallback))]
    public interface IApplication
    {
        /// <summary>
        /// OperationContract applies only to methods, so the flag is exposed as a get_ and set_
        /// pair of operations instead of as a property.
        /// </summary>
        [OperationContract]
        bool get_ConnectedToMastercam();

        [OperationContract]
        Task<bool> get_ConnectedToMastercamAsync();

        [OperationContract]
        void set_ConnectedToMastercam(bool value);

        [OperationContract]
        Task set_ConnectedToMastercamAsync(bool value);

        /// <summary>
        /// One-way: the call returns once the message is sent, and a fault raised by the service
        /// does not reach this caller.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OpenMachine(string filePath, PostAction postAction);

        [OperationContract(IsOneWay = true)]
        Task OpenMachineAsync(string filePath, PostAction postAction);

        [OperationContract(IsOneWay = true)]
        void OpenMachineForMigration(string filePath);

        [OperationContract(IsOneWay = true)]
        Task OpenMachineForMigrationAsync(string filePath);

        /// <summary>
        /// The dictionary goes on the wire as a list of key and value pairs, so the enum key type
        /// must be known to both sides.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void UpdateMachineForMigration(string pathFrom, string pathTo, Dictionary<MastercamFileType, string> filePathOverrides);

        [OperationContract(IsOneWay = true)]
        Task UpdateMachineForMigrationAsync(string pathFrom, string pathTo, Dictionary<MastercamFileType, string> filePathOverrides);

        [OperationContract(IsOneWay = true)]
        void SaveMachineForMigration(SaveAction saveAction, string filePath);

        [OperationContract(IsOneWay = true)]
        Task SaveMachineForMigrationAsync(SaveAction saveAction, string filePath);

        [OperationContract(IsOneWay = true)]
        void OpenIOF(string filePath, bool allowSavingDataToPartFile);

        [OperationContract(IsOneWay = true)]
        Task OpenIOFAsync(string filePath, bool allowSavingDataToPartFile);

        [OperationContract(IsOneWay = true)]
        void DoPost(string filePath, PostAction postAction);

        [OperationContract(IsOneWay = true)]
        Task DoPostAsync(string filePath, PostAction postAction);

        /// <summary>
        /// Two-way even though it returns nothing: the caller waits for the service's empty reply,
        /// and service faults come back as exceptions.
        /// </summary>
        [OperationContract]
        void CancelCallbacks();

        [OperationContract]
        Task CancelCallbacksAsync();

        /// <summary>
        /// Takes and returns message contracts rather than plain parameters, so the value travels
        /// in the request and comes back beside the bool result; see the GetTokenDefaultValue
        /// message classes.
        /// </summary>
        [OperationContract]
        GetTokenDefaultValueStringResponse GetTokenDefaultValueString(GetTokenDefaultValueStringRequest request);

        [OperationContract]
        Task<GetTokenDefaultValueStringResponse> GetTokenDefaultValueStringAsync(GetTokenDefaultValueStringRequest request);

        [OperationContract]
        GetTokenDefaultValueBoolResponse GetTokenDefaultValueBool(GetTokenDefaultValueBoolRequest request);

        [OperationContract]
        Task<GetTokenDefaultValueBoolResponse> GetTokenDefaultValueBoolAsync(GetTokenDefaultValueBoolRequest request);

        [OperationContract]
        GetTokenDefaultValueDoubleResponse GetTokenDefaultValueDouble(GetTokenDefaultValueDoubleRequest request);

        [OperationContract]
        Task<GetTokenDefaultValueDoubleResponse> GetTokenDefaultValueDoubleAsync(GetTokenDefaultValueDoubleRequest request);

        [OperationContract]
        GetTokenDefaultValueIntResponse GetTokenDefaultValueInt(GetTokenDefaultValueIntRequest request);

        [OperationContract]
        Task<GetTokenDefaultValueIntResponse> GetTokenDefaultValueIntAsync(GetTokenDefaultValueIntRequest request);

        [OperationContract]
        GetTokenDefaultValueStateTokenStateResponse GetTokenDefaultValueStateTokenState(GetTokenDefaultValueStateTokenStateRequest request);

        [OperationContract]
        Task<GetTokenDefaultValueStateTokenStateResponse> GetTokenDefaultValueStateTokenStateAsync(GetTokenDefaultValueStateTokenStateRequest request);

        /// <summary>
        /// Arrays and dictionaries of Token need Token to be a data contract known to both sides;
        /// TokenResourceBase lists it as a known type.
        /// </summary>
        [OperationContract]
        Token[] GetSyncManagerTokens();

        [OperationContract]
        Task<Token[]> GetSyncManagerTokensAsync();

        [OperationContract]
        Dictionary<string, Token> GetTokens(string[] tokenDefaultRequestList);

        [OperationContract]
        Task<Dictionary<string, Token>> GetTokensAsync(string[] tokenDefaultRequestList);

        [OperationContract]
        string GetMastercamFilePath(MastercamFileType fileType, bool fromMigrationMachine);

        [OperationContract]
        Task<string> GetMastercamFilePathAsync(MastercamFileType fileType, bool fromMigrationMachine);

        [OperationContract]
        void DisableSyncManagerEditMode();

        [OperationContract]
        Task DisableSyncManagerEditModeAsync();

        [OperationContract]
        void BreakIOFLinkToMastercam();

        [OperationContract]
        Task BreakIOFLinkToMastercamAsync();

        [OperationContract]
        PostingOptions GetPostingOptions();

        [OperationContract]
        Task<PostingOptions> GetPostingOptionsAsync();

        /// <summary>
        /// One-way like the open and post operations, so setting the flag brings back no
        /// confirmation.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SetIsConnectedToActiveMachineGroup(bool isConnected);

        [OperationContract(IsOneWay = true)]
        Task SetIsConnectedToActiveMachineGroupAsync(bool isConnected);
    }
}
