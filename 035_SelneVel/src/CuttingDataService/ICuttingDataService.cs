#pragma warning disable 1591

namespace SelneVel.CuttingDataService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CuttingDataService.ICuttingDataService")]
    public interface ICuttingDataService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotByCorrelationId" +
            "", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotByCorrelationIdResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotByCorrelationId" +
            "SecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotByCorrelationId" +
            "InternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ThreadBlindThroughOutput GetCuttingDataForThreadBlindRotByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotByCorrelationId" +
            "", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotByCorrelationIdResp" +
            "onse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ThreadBlindThroughOutput> GetCuttingDataForThreadBlindRotByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRotByCorrelationId" +
            "", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRotByCorrelationIdRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRotByCorrelationI" +
            "dInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRotByCorrelationI" +
            "dSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ThreadBlindThroughOutput GetCuttingDataForThreadThroughRotByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRotByCorrelationId" +
            "", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRotByCorrelationIdRes" +
            "ponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ThreadBlindThroughOutput> GetCuttingDataForThreadThroughRotByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRotByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRotByCorrelation" +
            "IdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRotByCorrelati" +
            "onIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRotByCorrelati" +
            "onIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ThreadBlindThroughOutput GetCuttingDataForThreadThroughNonRotByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRotByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRotByCorrelation" +
            "IdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ThreadBlindThroughOutput> GetCuttingDataForThreadThroughNonRotByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRotByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRotByCorrelation" +
            "IdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRotByCorrelati" +
            "onIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRotByCorrelati" +
            "onIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ThreadBlindThroughOutput GetCuttingDataForThreadBlindNonRotByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRotByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRotByCorrelation" +
            "IdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ThreadBlindThroughOutput> GetCuttingDataForThreadBlindNonRotByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotByCorrelationI" +
            "dResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotByCorrelationI" +
            "dInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotByCorrelationI" +
            "dSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ExternalThreadOutput GetCuttingDataForExtThreadRotByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotByCorrelationI" +
            "dResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ExternalThreadOutput> GetCuttingDataForExtThreadRotByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/Initialize", ReplyAction="http://tempuri.org/ICuttingDataService/InitializeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/InitializeInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/InitializeSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.TokenResponse Initialize(SelneVel.CuttingDataService.InitializeRequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/Initialize", ReplyAction="http://tempuri.org/ICuttingDataService/InitializeResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.TokenResponse> InitializeAsync(SelneVel.CuttingDataService.InitializeRequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetVersion", ReplyAction="http://tempuri.org/ICuttingDataService/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetVersion", ReplyAction="http://tempuri.org/ICuttingDataService/GetVersionResponse")]
        System.Threading.Tasks.Task<string> GetVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetMachinesMetadata", ReplyAction="http://tempuri.org/ICuttingDataService/GetMachinesMetadataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetMachinesMetadataSecurityException" +
            "Fault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetMachinesMetadataInternalErrorFau" +
            "lt", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.Machine[] GetMachinesMetadata(SelneVel.CuttingDataService.InputBase input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetMachinesMetadata", ReplyAction="http://tempuri.org/ICuttingDataService/GetMachinesMetadataResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.Machine[]> GetMachinesMetadataAsync(SelneVel.CuttingDataService.InputBase input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetMaterialsMetadata", ReplyAction="http://tempuri.org/ICuttingDataService/GetMaterialsMetadataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetMaterialsMetadataSecurityExcepti" +
            "onFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetMaterialsMetadataInternalErrorF" +
            "ault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.WorkpieceMaterial[] GetMaterialsMetadata(SelneVel.CuttingDataService.InputBase input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetMaterialsMetadata", ReplyAction="http://tempuri.org/ICuttingDataService/GetMaterialsMetadataResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.WorkpieceMaterial[]> GetMaterialsMetadataAsync(SelneVel.CuttingDataService.InputBase input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetUnitOfMeasures", ReplyAction="http://tempuri.org/ICuttingDataService/GetUnitOfMeasuresResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetUnitOfMeasuresSecurityExceptio" +
            "nFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetUnitOfMeasuresInternalErrorFaul" +
            "t", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.Unit[] GetUnitOfMeasures(SelneVel.CuttingDataService.InputBase input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetUnitOfMeasures", ReplyAction="http://tempuri.org/ICuttingDataService/GetUnitOfMeasuresResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.Unit[]> GetUnitOfMeasuresAsync(SelneVel.CuttingDataService.InputBase input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfSecuri" +
            "tyExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfInterna" +
            "lErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.TurningOutput GetCuttingDataForTurningPmf(SelneVel.CuttingDataService.TurningPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.TurningOutput> GetCuttingDataForTurningPmfAsync(SelneVel.CuttingDataService.TurningPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBar", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBarRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBarInternalEr" +
            "rorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBarSecurity" +
            "ExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PartOffBarOutput GetCuttingDataForPartingOffBar(SelneVel.CuttingDataService.PartOffBarInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBar", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBarRespon" +
            "se")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PartOffBarOutput> GetCuttingDataForPartingOffBarAsync(SelneVel.CuttingDataService.PartOffBarInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrilling", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingInternalErro" +
            "rFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingSecurityE" +
            "xceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.DrillingOutput GetCuttingDataForDrilling(SelneVel.CuttingDataService.DrillingInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrilling", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.DrillingOutput> GetCuttingDataForDrillingAsync(SelneVel.CuttingDataService.DrillingInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmInterna" +
            "lErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmSecuri" +
            "tyExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PlainSurfaceOutput GetCuttingDataForPlainSurfacePm(SelneVel.CuttingDataService.PlainSurfacePmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmRes" +
            "ponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PlainSurfaceOutput> GetCuttingDataForPlainSurfacePmAsync(SelneVel.CuttingDataService.PlainSurfacePmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFSecurityE" +
            "xceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFInternalErr" +
            "orFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.TurningOutput GetCuttingDataForTurningF(SelneVel.CuttingDataService.TurningFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.TurningOutput> GetCuttingDataForTurningFAsync(SelneVel.CuttingDataService.TurningFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFInternalE" +
            "rrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFSecuri" +
            "tyExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PlainSurfaceOutput GetCuttingDataForPlainSurfaceF(SelneVel.CuttingDataService.PlainSurfaceFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFRespo" +
            "nse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PlainSurfaceOutput> GetCuttingDataForPlainSurfaceFAsync(SelneVel.CuttingDataService.PlainSurfaceFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfInterna" +
            "lErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfSecuri" +
            "tyExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PlainSurfaceOutput GetCuttingDataForPlainSurfacePmf(SelneVel.CuttingDataService.PlainSurfacePmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfRe" +
            "sponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PlainSurfaceOutput> GetCuttingDataForPlainSurfacePmfAsync(SelneVel.CuttingDataService.PlainSurfacePmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmInternalErro" +
            "rFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmSecurit" +
            "yExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.TurningOutput GetCuttingDataForTurningPm(SelneVel.CuttingDataService.TurningPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.TurningOutput> GetCuttingDataForTurningPmAsync(SelneVel.CuttingDataService.TurningPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmSecurit" +
            "yExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmInternalErr" +
            "orFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ShoulderMillingOutput GetCuttingDataForShoulderPm(SelneVel.CuttingDataService.ShoulderPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmRespon" +
            "se")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ShoulderMillingOutput> GetCuttingDataForShoulderPmAsync(SelneVel.CuttingDataService.ShoulderPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFSecurity" +
            "ExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFInternalEr" +
            "rorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ShoulderMillingOutput GetCuttingDataForShoulderF(SelneVel.CuttingDataService.ShoulderFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFRespons" +
            "e")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ShoulderMillingOutput> GetCuttingDataForShoulderFAsync(SelneVel.CuttingDataService.ShoulderFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmfResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmfIntern" +
            "alErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmfSecur" +
            "ityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ShoulderMillingOutput GetCuttingDataForShoulderPmf(SelneVel.CuttingDataService.ShoulderPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmfResp" +
            "onse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ShoulderMillingOutput> GetCuttingDataForShoulderPmfAsync(SelneVel.CuttingDataService.ShoulderPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOp" +
            "enEndsPmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEnds" +
            "PmInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEnds" +
            "PmSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsPm(SelneVel.CuttingDataService.CubicalSlotPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOp" +
            "enEndsPmResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsPmAsync(SelneVel.CuttingDataService.CubicalSlotPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpe" +
            "nEndsFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEnds" +
            "FSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEnds" +
            "FInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsF(SelneVel.CuttingDataService.CubicalSlotFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpe" +
            "nEndsFResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsFAsync(SelneVel.CuttingDataService.CubicalSlotFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOp" +
            "enEndsPmfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEnds" +
            "PmfSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEnds" +
            "PmfInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsPmf(SelneVel.CuttingDataService.CubicalSlotPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOp" +
            "enEndsPmfResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsPmfAsync(SelneVel.CuttingDataService.CubicalSlotPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmSecurit" +
            "yExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmInternalErr" +
            "orFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectOutput GetCuttingDataForPocketRectPm(SelneVel.CuttingDataService.CubicalSlotPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmRes" +
            "ponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectOutput> GetCuttingDataForPocketRectPmAsync(SelneVel.CuttingDataService.CubicalSlotPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmfRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmfInterna" +
            "lErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmfSecuri" +
            "tyExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectOutput GetCuttingDataForPocketRectPmf(SelneVel.CuttingDataService.CubicalSlotPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmfRe" +
            "sponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectOutput> GetCuttingDataForPocketRectPmfAsync(SelneVel.CuttingDataService.CubicalSlotPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFSecuri" +
            "tyExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFInternalE" +
            "rrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectOutput GetCuttingDataForPocketRectF(SelneVel.CuttingDataService.CubicalSlotFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFRespo" +
            "nse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectOutput> GetCuttingDataForPocketRectFAsync(SelneVel.CuttingDataService.CubicalSlotFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePm" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmSecu" +
            "rityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmInter" +
            "nalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectHoleOutput GetCuttingDataForPocketRectHolePm(SelneVel.CuttingDataService.PocketRectHolePmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePm" +
            "Response")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectHoleOutput> GetCuttingDataForPocketRectHolePmAsync(SelneVel.CuttingDataService.PocketRectHolePmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleF" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleFSec" +
            "urityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleFIntern" +
            "alErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectHoleOutput GetCuttingDataForPocketRectHoleF(SelneVel.CuttingDataService.PocketRectHoleFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleF" +
            "Response")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectHoleOutput> GetCuttingDataForPocketRectHoleFAsync(SelneVel.CuttingDataService.PocketRectHoleFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePm" +
            "fResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmfSe" +
            "curityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmfIn" +
            "ternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectHoleOutput GetCuttingDataForPocketRectHolePmf(SelneVel.CuttingDataService.PocketRectHolePmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePm" +
            "fResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectHoleOutput> GetCuttingDataForPocketRectHolePmfAsync(SelneVel.CuttingDataService.PocketRectHolePmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBar", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarInternalE" +
            "rrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarSecurit" +
            "yExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.FacingOffBarOutput GetCuttingDataForFacingOffBar(SelneVel.CuttingDataService.FacingOffBarInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBar", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarResp" +
            "onse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.FacingOffBarOutput> GetCuttingDataForFacingOffBarAsync(SelneVel.CuttingDataService.FacingOffBarInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExternal", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExterna" +
            "lResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExterna" +
            "lSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExterna" +
            "lInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.GroovingOutput GetCuttingDataForGroovingExternal(SelneVel.CuttingDataService.GroovingExtInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExternal", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExterna" +
            "lResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.GroovingOutput> GetCuttingDataForGroovingExternalAsync(SelneVel.CuttingDataService.GroovingExtInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInternal", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInterna" +
            "lResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInterna" +
            "lInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInterna" +
            "lSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.GroovingOutput GetCuttingDataForGroovingInternal(SelneVel.CuttingDataService.GroovingIntInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInternal", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInterna" +
            "lResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.GroovingOutput> GetCuttingDataForGroovingInternalAsync(SelneVel.CuttingDataService.GroovingIntInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxial", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialInterna" +
            "lErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialSecuri" +
            "tyExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.GroovingOutput GetCuttingDataForGroovingAxial(SelneVel.CuttingDataService.GroovingAxialInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxial", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialRe" +
            "sponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.GroovingOutput> GetCuttingDataForGroovingAxialAsync(SelneVel.CuttingDataService.GroovingAxialInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInt" +
            "ernalPmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmInt" +
            "ernalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmSec" +
            "urityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalPm(SelneVel.CuttingDataService.CylSurfaceInternalPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPm", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInt" +
            "ernalPmResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalPmAsync(SelneVel.CuttingDataService.CylSurfaceInternalPmInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInt" +
            "ernalPmfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalP" +
            "mfSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalP" +
            "mfInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalPmf(SelneVel.CuttingDataService.CylSurfaceInternalPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmf", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInt" +
            "ernalPmfResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalPmfAsync(SelneVel.CuttingDataService.CylSurfaceInternalPmfInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInter" +
            "nalFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalF" +
            "SecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalF" +
            "InternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalF(SelneVel.CuttingDataService.CylSurfaceInternalFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalF", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInter" +
            "nalFResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalFAsync(SelneVel.CuttingDataService.CylSurfaceInternalFInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotSecurit" +
            "yExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotInternalErr" +
            "orFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ThreadBlindThroughOutput GetCuttingDataForThreadBlindRot(SelneVel.CuttingDataService.RotThreadBlindInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindRotResp" +
            "onse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ThreadBlindThroughOutput> GetCuttingDataForThreadBlindRotAsync(SelneVel.CuttingDataService.RotThreadBlindInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRot" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRotSecu" +
            "rityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRotIntern" +
            "alErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ThreadBlindThroughOutput GetCuttingDataForThreadThroughRot(SelneVel.CuttingDataService.RotThreadBlindThroughInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughRot" +
            "Response")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ThreadBlindThroughOutput> GetCuttingDataForThreadThroughRotAsync(SelneVel.CuttingDataService.RotThreadBlindThroughInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNo" +
            "nRotResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRotSe" +
            "curityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRotIn" +
            "ternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ThreadBlindThroughOutput GetCuttingDataForThreadThroughNonRot(SelneVel.CuttingDataService.NrtThreadBlindThroughInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNonRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadThroughNo" +
            "nRotResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ThreadBlindThroughOutput> GetCuttingDataForThreadThroughNonRotAsync(SelneVel.CuttingDataService.NrtThreadBlindThroughInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRo" +
            "tResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRotInter" +
            "nalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRotSecu" +
            "rityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ThreadBlindThroughOutput GetCuttingDataForThreadBlindNonRot(SelneVel.CuttingDataService.NrtThreadBlindInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForThreadBlindNonRo" +
            "tResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ThreadBlindThroughOutput> GetCuttingDataForThreadBlindNonRotAsync(SelneVel.CuttingDataService.NrtThreadBlindInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotInternalErr" +
            "orFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotSecurityEx" +
            "ceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ExternalThreadOutput GetCuttingDataForExtThreadRot(SelneVel.CuttingDataService.ExternalThreadInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRot", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForExtThreadRotRespon" +
            "se")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ExternalThreadOutput> GetCuttingDataForExtThreadRotAsync(SelneVel.CuttingDataService.ExternalThreadInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfB" +
            "yCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfByCorrelationIdSe" +
            "curityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfByCorrelationIdIn" +
            "ternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.TurningOutput GetCuttingDataForTurningPmfByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmfB" +
            "yCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.TurningOutput> GetCuttingDataForTurningPmfByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBarByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBa" +
            "rByCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBarByCorrela" +
            "tionIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBarByCorrela" +
            "tionIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PartOffBarOutput GetCuttingDataForPartingOffBarByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBarByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPartingOffBa" +
            "rByCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PartOffBarOutput> GetCuttingDataForPartingOffBarByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCo" +
            "rrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCorrelationIdS" +
            "ecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCorrelationIdI" +
            "nternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.DrillingOutput GetCuttingDataForDrillingByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForDrillingByCo" +
            "rrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.DrillingOutput> GetCuttingDataForDrillingByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmByCorrelationI" +
            "d", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmByCorrelationIdRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmByCorrelationI" +
            "dSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmByCorrelationI" +
            "dInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PlainSurfaceOutput GetCuttingDataForPlainSurfacePmByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmByCorrelationI" +
            "d", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmByCorrelationIdRe" +
            "sponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PlainSurfaceOutput> GetCuttingDataForPlainSurfacePmByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFByCo" +
            "rrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFByCorrelationIdSe" +
            "curityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFByCorrelationIdIn" +
            "ternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.TurningOutput GetCuttingDataForTurningFByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningFByCo" +
            "rrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.TurningOutput> GetCuttingDataForTurningFByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFByCorrelationI" +
            "d", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFByCorrelationIdRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFByCorrelationId" +
            "InternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFByCorrelationIdS" +
            "ecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PlainSurfaceOutput GetCuttingDataForPlainSurfaceFByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFByCorrelationI" +
            "d", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfaceFByCorrelationIdRes" +
            "ponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PlainSurfaceOutput> GetCuttingDataForPlainSurfaceFByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfByCorrelation" +
            "Id", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfByCorrelationI" +
            "dResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfByCorrelation" +
            "IdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfByCorrelation" +
            "IdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PlainSurfaceOutput GetCuttingDataForPlainSurfacePmfByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfByCorrelation" +
            "Id", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPlainSurfacePmfByCorrelationI" +
            "dResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PlainSurfaceOutput> GetCuttingDataForPlainSurfacePmfByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmByC" +
            "orrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmByCorrelationI" +
            "dInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmByCorrelationI" +
            "dSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.TurningOutput GetCuttingDataForTurningPmByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForTurningPmByC" +
            "orrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.TurningOutput> GetCuttingDataForTurningPmByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPm" +
            "ByCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmByCorrelationIdI" +
            "nternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmByCorrelationIdS" +
            "ecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ShoulderMillingOutput GetCuttingDataForShoulderPmByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPm" +
            "ByCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ShoulderMillingOutput> GetCuttingDataForShoulderPmByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFByC" +
            "orrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFByCorrelationIdInt" +
            "ernalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFByCorrelationId" +
            "SecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ShoulderMillingOutput GetCuttingDataForShoulderFByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderFByC" +
            "orrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ShoulderMillingOutput> GetCuttingDataForShoulderFByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmfByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPm" +
            "fByCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmfByCorrelationI" +
            "dSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmfByCorrelationI" +
            "dInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.ShoulderMillingOutput GetCuttingDataForShoulderPmfByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPmfByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForShoulderPm" +
            "fByCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.ShoulderMillingOutput> GetCuttingDataForShoulderPmfByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmByC" +
            "orrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEnds" +
            "PmByCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmByCor" +
            "relationIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmByCor" +
            "relationIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsPmByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmByC" +
            "orrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEnds" +
            "PmByCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsPmByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsFByCo" +
            "rrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsF" +
            "ByCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsFByCorr" +
            "elationIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsFByCorr" +
            "elationIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsFByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsFByCo" +
            "rrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsF" +
            "ByCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsFByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmfBy" +
            "CorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEn" +
            "dsPmfByCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmfBy" +
            "CorrelationIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmfBy" +
            "CorrelationIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput GetCuttingDataForStraightSlotNoOpenEndsPmfByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEndsPmfBy" +
            "CorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForStraightSlotNoOpenEn" +
            "dsPmfByCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.StraightSlotNoOpenEndsOutput> GetCuttingDataForStraightSlotNoOpenEndsPmfByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPm" +
            "ByCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmByCorrelationId" +
            "SecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmByCorrelationId" +
            "InternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectOutput GetCuttingDataForPocketRectPmByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPm" +
            "ByCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectOutput> GetCuttingDataForPocketRectPmByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmfByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPm" +
            "fByCorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmfByCorrelationI" +
            "dSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmfByCorrelationI" +
            "dInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectOutput GetCuttingDataForPocketRectPmfByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPmfByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectPm" +
            "fByCorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectOutput> GetCuttingDataForPocketRectPmfByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFBy" +
            "CorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFByCorrelationId" +
            "InternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFByCorrelationId" +
            "SecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectOutput GetCuttingDataForPocketRectFByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFByCorrelationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectFBy" +
            "CorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectOutput> GetCuttingDataForPocketRectFByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmByCorrelatio" +
            "nIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmByCorrelati" +
            "onIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmByCorrelati" +
            "onIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectHoleOutput GetCuttingDataForPocketRectHolePmByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmByCorrelatio" +
            "nIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectHoleOutput> GetCuttingDataForPocketRectHolePmByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleFByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleFByCorrelatio" +
            "nIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleFByCorrelati" +
            "onIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleFByCorrelati" +
            "onIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectHoleOutput GetCuttingDataForPocketRectHoleFByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleFByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHoleFByCorrelatio" +
            "nIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectHoleOutput> GetCuttingDataForPocketRectHoleFByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmfByCorrelat" +
            "ionId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmfByCorrela" +
            "tionIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmfByCorrelat" +
            "ionIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmfByCorrelat" +
            "ionIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.PocketRectHoleOutput GetCuttingDataForPocketRectHolePmfByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmfByCorrelat" +
            "ionId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForPocketRectHolePmfByCorrela" +
            "tionIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.PocketRectHoleOutput> GetCuttingDataForPocketRectHolePmfByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarByCorrelationI" +
            "d", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarByCorrelationIdRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarByCorrelationI" +
            "dInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarByCorrelationI" +
            "dSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.FacingOffBarOutput GetCuttingDataForFacingOffBarByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarByCorrelationI" +
            "d", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForFacingOffBarByCorrelationIdRes" +
            "ponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.FacingOffBarOutput> GetCuttingDataForFacingOffBarByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExternalByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExternalByCorrelatio" +
            "nIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExternalByCorrelati" +
            "onIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExternalByCorrelati" +
            "onIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.GroovingOutput GetCuttingDataForGroovingExternalByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExternalByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingExternalByCorrelatio" +
            "nIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.GroovingOutput> GetCuttingDataForGroovingExternalByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInternalByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInternalByCorrelatio" +
            "nIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInternalByCorrelati" +
            "onIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInternalByCorrelati" +
            "onIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.GroovingOutput GetCuttingDataForGroovingInternalByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInternalByCorrelati" +
            "onId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingInternalByCorrelatio" +
            "nIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.GroovingOutput> GetCuttingDataForGroovingInternalByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialByCorrelationI" +
            "d", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialByCorrelationIdRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialByCorrelationI" +
            "dSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialByCorrelationI" +
            "dInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.GroovingOutput GetCuttingDataForGroovingAxialByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialByCorrelationI" +
            "d", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForGroovingAxialByCorrelationIdRes" +
            "ponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.GroovingOutput> GetCuttingDataForGroovingAxialByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmByCorrel" +
            "ationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmByCor" +
            "relationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmByCorr" +
            "elationIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmByCorr" +
            "elationIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalPmByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmByCorrel" +
            "ationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmByCor" +
            "relationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalPmByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmfByCorr" +
            "elationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmfBy" +
            "CorrelationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmfByCor" +
            "relationIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmfByCor" +
            "relationIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalPmfByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmfByCorr" +
            "elationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalPmfBy" +
            "CorrelationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalPmfByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalFByCorrel" +
            "ationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalFByCor" +
            "relationIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityException), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalFByCorr" +
            "elationIdSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalError), Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalFByCorr" +
            "elationIdInternalErrorFault", Name="InternalError", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
        SelneVel.CuttingDataService.CylSurfaceInternalOutput GetCuttingDataForCylSurfaceInternalFByCorrelationId(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalFByCorrel" +
            "ationId", ReplyAction="http://tempuri.org/ICuttingDataService/GetCuttingDataForCylSurfaceInternalFByCor" +
            "relationIdResponse")]
        System.Threading.Tasks.Task<SelneVel.CuttingDataService.CylSurfaceInternalOutput> GetCuttingDataForCylSurfaceInternalFByCorrelationIdAsync(string correlationId, SelneVel.CuttingDataService.RequestData requestData);
    }
}

#pragma warning restore 1591
