namespace SelneVel.RegistrationService {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RegistrationService.IRegistrationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IRegistrationService {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistrationService/Register", ReplyAction="http://tempuri.org/IRegistrationService/RegisterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/IRegistrationService/RegisterSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidParameter), Action="http://tempuri.org/IRegistrationService/RegisterInvalidParameterFault", Name="InvalidParameter", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/IRegistrationService/RegisterInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        RegistrationResponse Register(RegistrationRequest registrationRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistrationService/Register", ReplyAction="http://tempuri.org/IRegistrationService/RegisterResponse")]
        System.Threading.Tasks.Task<RegistrationResponse> RegisterAsync(RegistrationRequest registrationRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistrationService/GetVersion", ReplyAction="http://tempuri.org/IRegistrationService/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistrationService/GetVersion", ReplyAction="http://tempuri.org/IRegistrationService/GetVersionResponse")]
        System.Threading.Tasks.Task<string> GetVersionAsync();
    }
}
