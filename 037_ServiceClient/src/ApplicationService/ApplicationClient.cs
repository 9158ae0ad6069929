using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading.Tasks;

namespace ServiceClient.ApplicationService {
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough()]
  public class ApplicationClient : DuplexClientBase<IApplication>, IApplication {
    public ApplicationClient(InstanceContext callbackInstance)
      : base(callbackInstance) {
    }
    
    public ApplicationClient(InstanceContext callbackInstance, string endpointConfigurationName)
      : base(callbackInstance, endpointConfigurationName) {
    }
    
    public ApplicationClient(InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress)
      : base(callbackInstance, endpointConfigurationName, remoteAddress) {
    }
    
    public ApplicationClient(InstanceContext callbackInstance, string endpointConfigurationName, EndpointAddress remoteAddress)
      : base(callbackInstance, endpointConfigurationName, remoteAddress) {
    }
    
    public ApplicationClient(InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
      : base(callbackInstance, binding, remoteAddress) {
    }

    public bool get_ConnectedToMastercam() {
      return base.Channel.get_ConnectedToMastercam();
    }

    public Task<bool> get_ConnectedToMastercamAsync() {
      return base.Channel.get_ConnectedToMastercamAsync();
    }

    public void set_ConnectedToMastercam(bool value) {
      base.Channel.set_ConnectedToMastercam(value);
    }

    public Task set_ConnectedToMastercamAsync(bool value) {
      return base.Channel.set_ConnectedToMastercamAsync(value);
    }

    public void OpenMachine(string filePath, PostAction postAction) {
      base.Channel.OpenMachine(filePath, postAction);
    }

    public Task OpenMachineAsync(string filePath, PostAction postAction) {
      return base.Channel.OpenMachineAsync(filePath, postAction);
    }

    public void OpenMachineForMigration(string filePath) {
      base.Channel.OpenMachineForMigration(filePath);
    }

    public Task OpenMachineForMigrationAsync(string filePath) {
      return base.Channel.OpenMachineForMigrationAsync(filePath);
    }

    public void UpdateMachineForMigration(string pathFrom, string pathTo, Dictionary<MastercamFileType, string> filePathOverrides) {
      base.Channel.UpdateMachineForMigration(pathFrom, pathTo, filePathOverrides);
    }

    public Task UpdateMachineForMigrationAsync(string pathFrom, string pathTo, Dictionary<MastercamFileType, string> filePathOverrides) {
      return base.Channel.UpdateMachineForMigrationAsync(pathFrom, pathTo, filePathOverrides);
    }

    public void SaveMachineForMigration(SaveAction saveAction, string filePath) {
      base.Channel.SaveMachineForMigration(saveAction, filePath);
    }

    public Task SaveMachineForMigrationAsync(SaveAction saveAction, string filePath) {
      return base.Channel.SaveMachineForMigrationAsync(saveAction, filePath);
    }

    public void OpenIOF(string filePath, bool allowSavingDataToPartFile) {
      base.Channel.OpenIOF(filePath, allowSavingDataToPartFile);
    }

    public Task OpenIOFAsync(string filePath, bool allowSavingDataToPartFile) {
      return base.Channel.OpenIOFAsync(filePath, allowSavingDataToPartFile);
    }

    public void DoPost(string filePath, PostAction postAction) {
      base.Channel.DoPost(filePath, postAction);
    }

    public Task DoPostAsync(string filePath, PostAction postAction) {
      return base.Channel.DoPostAsync(filePath, postAction);
    }

    public void CancelCallbacks() {
      base.Channel.CancelCallbacks();
    }

    public Task CancelCallbacksAsync() {
      return base.Channel.CancelCallbacksAsync();
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetTokenDefaultValueStringResponse IApplication.GetTokenDefaultValueString(GetTokenDefaultValueStringRequest request) {
      return base.Channel.GetTokenDefaultValueString(request);
    }
    
    public bool GetTokenDefaultValueString(string subFunction, ref string value) {
      GetTokenDefaultValueStringRequest inValue = new GetTokenDefaultValueStringRequest();
      inValue.subFunction = subFunction;
      inValue.value = value;
      GetTokenDefaultValueStringResponse retVal = ((IApplication)(this)).GetTokenDefaultValueString(inValue);
      value = retVal.value;
      return retVal.GetTokenDefaultValueStringResult;
    }

    public Task<GetTokenDefaultValueStringResponse> GetTokenDefaultValueStringAsync(GetTokenDefaultValueStringRequest request) {
      return base.Channel.GetTokenDefaultValueStringAsync(request);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetTokenDefaultValueBoolResponse IApplication.GetTokenDefaultValueBool(GetTokenDefaultValueBoolRequest request) {
      return base.Channel.GetTokenDefaultValueBool(request);
    }
    
    public bool GetTokenDefaultValueBool(string subFunction, ref bool value) {
      GetTokenDefaultValueBoolRequest inValue = new GetTokenDefaultValueBoolRequest();
      inValue.subFunction = subFunction;
      inValue.value = value;
      GetTokenDefaultValueBoolResponse retVal = ((IApplication)(this)).GetTokenDefaultValueBool(inValue);
      value = retVal.value;
      return retVal.GetTokenDefaultValueBoolResult;
    }

    public Task<GetTokenDefaultValueBoolResponse> GetTokenDefaultValueBoolAsync(GetTokenDefaultValueBoolRequest request) {
      return base.Channel.GetTokenDefaultValueBoolAsync(request);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetTokenDefaultValueDoubleResponse IApplication.GetTokenDefaultValueDouble(GetTokenDefaultValueDoubleRequest request) {
      return base.Channel.GetTokenDefaultValueDouble(request);
    }
    
    public bool GetTokenDefaultValueDouble(string subFunction, bool isMetric, ref double value) {
      GetTokenDefaultValueDoubleRequest inValue = new GetTokenDefaultValueDoubleRequest();
      inValue.subFunction = subFunction;
      inValue.isMetric = isMetric;
      inValue.value = value;
      GetTokenDefaultValueDoubleResponse retVal = ((IApplication)(this)).GetTokenDefaultValueDouble(inValue);
      value = retVal.value;
      return retVal.GetTokenDefaultValueDoubleResult;
    }

    public Task<GetTokenDefaultValueDoubleResponse> GetTokenDefaultValueDoubleAsync(GetTokenDefaultValueDoubleRequest request) {
      return base.Channel.GetTokenDefaultValueDoubleAsync(request);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetTokenDefaultValueIntResponse IApplication.GetTokenDefaultValueInt(GetTokenDefaultValueIntRequest request) {
      return base.Channel.GetTokenDefaultValueInt(request);
    }
    
    public bool GetTokenDefaultValueInt(string subFunction, ref int value) {
      GetTokenDefaultValueIntRequest inValue = new GetTokenDefaultValueIntRequest();
      inValue.subFunction = subFunction;
      inValue.value = value;
      GetTokenDefaultValueIntResponse retVal = ((IApplication)(this)).GetTokenDefaultValueInt(inValue);
      value = retVal.value;
      return retVal.GetTokenDefaultValueIntResult;
    }

    public Task<GetTokenDefaultValueIntResponse> GetTokenDefaultValueIntAsync(GetTokenDefaultValueIntRequest request) {
      return base.Channel.GetTokenDefaultValueIntAsync(request);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetTokenDefaultValueStateTokenStateResponse IApplication.GetTokenDefaultValueStateTokenState(GetTokenDefaultValueStateTokenStateRequest request) {
      return base.Channel.GetTokenDefaultValueStateTokenState(request);
    }
    
    public bool GetTokenDefaultValueStateTokenState(string subFunction, ref string value) {
      GetTokenDefaultValueStateTokenStateRequest inValue = new GetTokenDefaultValueStateTokenStateRequest();
      inValue.subFunction = subFunction;
      inValue.value = value;
      GetTokenDefaultValueStateTokenStateResponse retVal = ((IApplication)(this)).GetTokenDefaultValueStateTokenState(inValue);
      value = retVal.value;
      return retVal.GetTokenDefaultValueStateTokenStateResult;
    }

    public Task<GetTokenDefaultValueStateTokenStateResponse> GetTokenDefaultValueStateTokenStateAsync(GetTokenDefaultValueStateTokenStateRequest request) {
      return base.Channel.GetTokenDefaultValueStateTokenStateAsync(request);
    }

    public Token[] GetSyncManagerTokens() {
      return base.Channel.GetSyncManagerTokens();
    }

    public Task<Token[]> GetSyncManagerTokensAsync() {
      return base.Channel.GetSyncManagerTokensAsync();
    }

    public Dictionary<string, Token> GetTokens(string[] tokenDefaultRequestList) {
      return base.Channel.GetTokens(tokenDefaultRequestList);
    }

    public Task<Dictionary<string, Token>> GetTokensAsync(string[] tokenDefaultRequestList) {
      return base.Channel.GetTokensAsync(tokenDefaultRequestList);
    }

    public string GetMastercamFilePath(MastercamFileType fileType, bool fromMigrationMachine) {
      return base.Channel.GetMastercamFilePath(fileType, fromMigrationMachine);
    }

    public Task<string> GetMastercamFilePathAsync(MastercamFileType fileType, bool fromMigrationMachine) {
      return base.Channel.GetMastercamFilePathAsync(fileType, fromMigrationMachine);
    }

    public void DisableSyncManagerEditMode() {
      base.Channel.DisableSyncManagerEditMode();
    }

    public Task DisableSyncManagerEditModeAsync() {
      return base.Channel.DisableSyncManagerEditModeAsync();
    }

    public void BreakIOFLinkToMastercam() {
      base.Channel.BreakIOFLinkToMastercam();
    }

    public Task BreakIOFLinkToMastercamAsync() {
      return base.Channel.BreakIOFLinkToMastercamAsync();
    }

    public PostingOptions GetPostingOptions() {
      return base.Channel.GetPostingOptions();
    }

    public Task<PostingOptions> GetPostingOptionsAsync() {
      return base.Channel.GetPostingOptionsAsync();
    }

    public void SetIsConnectedToActiveMachineGroup(bool isConnected) {
      base.Channel.SetIsConnectedToActiveMachineGroup(isConnected);
    }

    public Task SetIsConnectedToActiveMachineGroupAsync(bool isConnected) {
      return base.Channel.SetIsConnectedToActiveMachineGroupAsync(isConnected);
    }
  }
}
