namespace SelneVel.LicensingService {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LicensingService.ILicenseService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ILicenseService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/Initialize", ReplyAction="http://tempuri.org/ILicenseService/InitializeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ILicenseService/InitializeSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        TokenResponse Initialize(InitializeRequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/Initialize", ReplyAction="http://tempuri.org/ILicenseService/InitializeResponse")]
        System.Threading.Tasks.Task<TokenResponse> InitializeAsync(InitializeRequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/SendLicenseData", ReplyAction="http://tempuri.org/ILicenseService/SendLicenseDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ILicenseService/SendLicenseDataSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidParameter), Action="http://tempuri.org/ILicenseService/SendLicenseDataInvalidParameterFault", Name="InvalidParameter", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ILicenseService/SendLicenseDataInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        TokenResponse SendLicenseData(LicenseData licenseData, RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/SendLicenseData", ReplyAction="http://tempuri.org/ILicenseService/SendLicenseDataResponse")]
        System.Threading.Tasks.Task<TokenResponse> SendLicenseDataAsync(LicenseData licenseData, RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/GetVersion", ReplyAction="http://tempuri.org/ILicenseService/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenseService/GetVersion", ReplyAction="http://tempuri.org/ILicenseService/GetVersionResponse")]
        System.Threading.Tasks.Task<string> GetVersionAsync();
    }
}
