// Data contracts of the cutting data service reference (the generated proxy's other half),
// generated from the SelneVel.ContractTypes classes of the same names: same names, XML
// namespaces and members, written as data contracts in the proxy's namespace.
#pragma warning disable 1591

namespace SelneVel.CuttingDataService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Output", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfExternalThreadResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExternalThreadOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfThreadBlindThroughResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadBlindThroughOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfCylSurfaceInternalResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfGroovingResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfFacingOffBarResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacingOffBarOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfMillingResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MillingOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHoleOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StraightSlotNoOpenEndsOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderMillingOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfaceOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfDrillingResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrillingOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfPartOffBarResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartOffBarOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBaseOfTurningResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningOutput))]
    [System.SerializableAttribute()]
    public partial class Output : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfExternalThreadResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExternalThreadOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfExternalThreadResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExternalThreadResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExternalThreadResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExternalThreadOutput))]
    [System.SerializableAttribute()]
    public partial class ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ : OutputBaseOfExternalThreadResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalThreadOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class ExternalThreadOutput : ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfThreadBlindThroughResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadBlindThroughOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfThreadBlindThroughResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ThreadBlindThroughResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ThreadBlindThroughResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadBlindThroughOutput))]
    [System.SerializableAttribute()]
    public partial class ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ : OutputBaseOfThreadBlindThroughResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThreadBlindThroughOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class ThreadBlindThroughOutput : ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TprigpField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tprigp {
            get {
                return this.TprigpField;
            }
            set {
                if ((this.TprigpField.Equals(value) != true)) {
                    this.TprigpField = value;
                    this.RaisePropertyChanged("Tprigp");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfCylSurfaceInternalResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfCylSurfaceInternalResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CylSurfaceInternalResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CylSurfaceInternalResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylSurfaceInternalOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class CylSurfaceInternalOutput : OutputBaseOfCylSurfaceInternalResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfGroovingResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfGroovingResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GroovingResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GroovingResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroovingOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class GroovingOutput : OutputBaseOfGroovingResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfFacingOffBarResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacingOffBarOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfFacingOffBarResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FacingOffBarResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FacingOffBarResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacingOffBarOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class FacingOffBarOutput : OutputBaseOfFacingOffBarResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfMillingResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MillingOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHoleOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StraightSlotNoOpenEndsOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderMillingOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfaceOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfMillingResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MillingResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MillingResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MillingOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHoleOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StraightSlotNoOpenEndsOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderMillingOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfaceOutput))]
    [System.SerializableAttribute()]
    public partial class MillingOutput : OutputBaseOfMillingResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketRectHoleOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class PocketRectHoleOutput : MillingOutput {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketRectOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class PocketRectOutput : MillingOutput {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StraightSlotNoOpenEndsOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class StraightSlotNoOpenEndsOutput : MillingOutput {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShoulderMillingOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class ShoulderMillingOutput : MillingOutput {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlainSurfaceOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class PlainSurfaceOutput : MillingOutput {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfDrillingResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrillingOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfDrillingResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DrillingResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DrillingResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DrillingOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class DrillingOutput : OutputBaseOfDrillingResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfPartOffBarResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartOffBarOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfPartOffBarResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PartOffBarResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PartOffBarResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartOffBarOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class PartOffBarOutput : OutputBaseOfPartOffBarResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBaseOfTurningResultElementZWkaeAWJ", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningOutput))]
    [System.SerializableAttribute()]
    public partial class OutputBaseOfTurningResultElementZWkaeAWJ : Output {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantStyle> CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<CoolantType> CoolantTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingResponseData CuttingResponseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialHardnessExceptionOutput MaterialHardnessExceptionOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] RecommendedToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TurningResultElement[] ResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((this.CoolantStyleField.Equals(value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((this.CoolantTypeField.Equals(value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.CuttingResponseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingResponseDataField, value) != true)) {
                    this.CuttingResponseDataField = value;
                    this.RaisePropertyChanged("CuttingResponseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.MaterialHardnessExceptionOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialHardnessExceptionOutputField, value) != true)) {
                    this.MaterialHardnessExceptionOutputField = value;
                    this.RaisePropertyChanged("MaterialHardnessExceptionOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationTypeName {
            get {
                return this.OperationTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeNameField, value) != true)) {
                    this.OperationTypeNameField = value;
                    this.RaisePropertyChanged("OperationTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] RecommendedTools {
            get {
                return this.RecommendedToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommendedToolsField, value) != true)) {
                    this.RecommendedToolsField = value;
                    this.RaisePropertyChanged("RecommendedTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TurningResultElement[] Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TurningOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class TurningOutput : OutputBaseOfTurningResultElementZWkaeAWJ {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CuttingTool", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class CuttingTool : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BrandField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderCodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brand {
            get {
                return this.BrandField;
            }
            set {
                if ((object.ReferenceEquals(this.BrandField, value) != true)) {
                    this.BrandField = value;
                    this.RaisePropertyChanged("Brand");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderCode {
            get {
                return this.OrderCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderCodeField, value) != true)) {
                    this.OrderCodeField = value;
                    this.RaisePropertyChanged("OrderCode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CuttingResponseData", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class CuttingResponseData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorrelationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QueryResultState QueryResultStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorrelationId {
            get {
                return this.CorrelationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CorrelationIdField, value) != true)) {
                    this.CorrelationIdField = value;
                    this.RaisePropertyChanged("CorrelationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QueryResultState QueryResultState {
            get {
                return this.QueryResultStateField;
            }
            set {
                if ((this.QueryResultStateField.Equals(value) != true)) {
                    this.QueryResultStateField = value;
                    this.RaisePropertyChanged("QueryResultState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaterialHardnessExceptionOutput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class MaterialHardnessExceptionOutput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HardnessScaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MaxHardnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MinHardnessField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HardnessScale {
            get {
                return this.HardnessScaleField;
            }
            set {
                if ((object.ReferenceEquals(this.HardnessScaleField, value) != true)) {
                    this.HardnessScaleField = value;
                    this.RaisePropertyChanged("HardnessScale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> MaxHardness {
            get {
                return this.MaxHardnessField;
            }
            set {
                if ((this.MaxHardnessField.Equals(value) != true)) {
                    this.MaxHardnessField = value;
                    this.RaisePropertyChanged("MaxHardness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> MinHardness {
            get {
                return this.MinHardnessField;
            }
            set {
                if ((this.MinHardnessField.Equals(value) != true)) {
                    this.MinHardnessField = value;
                    this.RaisePropertyChanged("MinHardness");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultElementBase", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadResultElementBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExternalThreadResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadBlindThroughResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacingOffBarResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MillingResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrillingResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartOffBarResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningResultElement))]
    [System.SerializableAttribute()]
    public partial class ResultElementBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StrategyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StrategyStepType StrategyStepField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrategyName {
            get {
                return this.StrategyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StrategyNameField, value) != true)) {
                    this.StrategyNameField = value;
                    this.RaisePropertyChanged("StrategyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StrategyStepType StrategyStep {
            get {
                return this.StrategyStepField;
            }
            set {
                if ((this.StrategyStepField.Equals(value) != true)) {
                    this.StrategyStepField = value;
                    this.RaisePropertyChanged("StrategyStep");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThreadBlindThroughResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class ThreadBlindThroughResultElement : ThreadResultElementBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TurningResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class TurningResultElement : ResultElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ApField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double VcField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ap {
            get {
                return this.ApField;
            }
            set {
                if ((this.ApField.Equals(value) != true)) {
                    this.ApField = value;
                    this.RaisePropertyChanged("Ap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Fn {
            get {
                return this.FnField;
            }
            set {
                if ((this.FnField.Equals(value) != true)) {
                    this.FnField = value;
                    this.RaisePropertyChanged("Fn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Vc {
            get {
                return this.VcField;
            }
            set {
                if ((this.VcField.Equals(value) != true)) {
                    this.VcField = value;
                    this.RaisePropertyChanged("Vc");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Roughness", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class Roughness : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RoughnessNumberValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoughnessStringValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RoughnessType RoughnessTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> RoughnessNumberValue {
            get {
                return this.RoughnessNumberValueField;
            }
            set {
                if ((this.RoughnessNumberValueField.Equals(value) != true)) {
                    this.RoughnessNumberValueField = value;
                    this.RaisePropertyChanged("RoughnessNumberValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoughnessStringValue {
            get {
                return this.RoughnessStringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnessStringValueField, value) != true)) {
                    this.RoughnessStringValueField = value;
                    this.RaisePropertyChanged("RoughnessStringValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RoughnessType RoughnessType {
            get {
                return this.RoughnessTypeField;
            }
            set {
                if ((this.RoughnessTypeField.Equals(value) != true)) {
                    this.RoughnessTypeField = value;
                    this.RaisePropertyChanged("RoughnessType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaterialIdInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class MaterialIdInput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HardnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HardnessScaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaterialIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hardness {
            get {
                return this.HardnessField;
            }
            set {
                if ((this.HardnessField.Equals(value) != true)) {
                    this.HardnessField = value;
                    this.RaisePropertyChanged("Hardness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HardnessScale {
            get {
                return this.HardnessScaleField;
            }
            set {
                if ((object.ReferenceEquals(this.HardnessScaleField, value) != true)) {
                    this.HardnessScaleField = value;
                    this.RaisePropertyChanged("HardnessScale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaterialId {
            get {
                return this.MaterialIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialIdField, value) != true)) {
                    this.MaterialIdField = value;
                    this.RaisePropertyChanged("MaterialId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaterialDataInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class MaterialDataInput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HardnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HardnessScaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaterialNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaterialStandardField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hardness {
            get {
                return this.HardnessField;
            }
            set {
                if ((this.HardnessField.Equals(value) != true)) {
                    this.HardnessField = value;
                    this.RaisePropertyChanged("Hardness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HardnessScale {
            get {
                return this.HardnessScaleField;
            }
            set {
                if ((object.ReferenceEquals(this.HardnessScaleField, value) != true)) {
                    this.HardnessScaleField = value;
                    this.RaisePropertyChanged("HardnessScale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaterialName {
            get {
                return this.MaterialNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialNameField, value) != true)) {
                    this.MaterialNameField = value;
                    this.RaisePropertyChanged("MaterialName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaterialStandard {
            get {
                return this.MaterialStandardField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialStandardField, value) != true)) {
                    this.MaterialStandardField = value;
                    this.RaisePropertyChanged("MaterialStandard");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InputBase", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskInputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadInputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExternalThreadInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NrtThreadBlindThroughInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NrtThreadBlindInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RotThreadBlindThroughInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RotThreadBlindInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingInputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingAxialInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingExtInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingIntInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacingOffBarInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CubicalSlotInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CubicalSlotFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CubicalSlotPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHoleFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHolePmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHolePmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CubicalSlotPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfaceInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfaceFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfacePmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfacePmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrillingInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartOffBarInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningPmfInput))]
    [System.SerializableAttribute()]
    public partial class InputBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RequestData RequestDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RequestData RequestData {
            get {
                return this.RequestDataField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestDataField, value) != true)) {
                    this.RequestDataField = value;
                    this.RaisePropertyChanged("RequestData");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestData", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
    [System.SerializableAttribute()]
    public partial class RequestData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConsumerSignatureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstanceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TokenField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsumerSignature {
            get {
                return this.ConsumerSignatureField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsumerSignatureField, value) != true)) {
                    this.ConsumerSignatureField = value;
                    this.RaisePropertyChanged("ConsumerSignature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstanceId {
            get {
                return this.InstanceIdField;
            }
            set {
                if ((object.ReferenceEquals(this.InstanceIdField, value) != true)) {
                    this.InstanceIdField = value;
                    this.RaisePropertyChanged("InstanceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Unit", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.SerializableAttribute()]
    public partial class Unit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParameterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitOfMeasureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UnitSystem UnitSystemField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Parameter {
            get {
                return this.ParameterField;
            }
            set {
                if ((object.ReferenceEquals(this.ParameterField, value) != true)) {
                    this.ParameterField = value;
                    this.RaisePropertyChanged("Parameter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitOfMeasure {
            get {
                return this.UnitOfMeasureField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitOfMeasureField, value) != true)) {
                    this.UnitOfMeasureField = value;
                    this.RaisePropertyChanged("UnitOfMeasure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UnitSystem UnitSystem {
            get {
                return this.UnitSystemField;
            }
            set {
                if ((this.UnitSystemField.Equals(value) != true)) {
                    this.UnitSystemField = value;
                    this.RaisePropertyChanged("UnitSystem");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkpieceMaterial", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.SerializableAttribute()]
    public partial class WorkpieceMaterial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HardnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HardnessMaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HardnessMinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HardnessNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StandardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TmcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkpieceMaterialIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Hardness {
            get {
                return this.HardnessField;
            }
            set {
                if ((this.HardnessField.Equals(value) != true)) {
                    this.HardnessField = value;
                    this.RaisePropertyChanged("Hardness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HardnessMax {
            get {
                return this.HardnessMaxField;
            }
            set {
                if ((this.HardnessMaxField.Equals(value) != true)) {
                    this.HardnessMaxField = value;
                    this.RaisePropertyChanged("HardnessMax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HardnessMin {
            get {
                return this.HardnessMinField;
            }
            set {
                if ((this.HardnessMinField.Equals(value) != true)) {
                    this.HardnessMinField = value;
                    this.RaisePropertyChanged("HardnessMin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HardnessName {
            get {
                return this.HardnessNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HardnessNameField, value) != true)) {
                    this.HardnessNameField = value;
                    this.RaisePropertyChanged("HardnessName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Standard {
            get {
                return this.StandardField;
            }
            set {
                if ((object.ReferenceEquals(this.StandardField, value) != true)) {
                    this.StandardField = value;
                    this.RaisePropertyChanged("Standard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tmc {
            get {
                return this.TmcField;
            }
            set {
                if ((object.ReferenceEquals(this.TmcField, value) != true)) {
                    this.TmcField = value;
                    this.RaisePropertyChanged("Tmc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkpieceMaterialId {
            get {
                return this.WorkpieceMaterialIdField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkpieceMaterialIdField, value) != true)) {
                    this.WorkpieceMaterialIdField = value;
                    this.RaisePropertyChanged("WorkpieceMaterialId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineGear", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.SerializableAttribute()]
    public partial class MachineGear : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MmcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double NField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PpcField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Mmc {
            get {
                return this.MmcField;
            }
            set {
                if ((this.MmcField.Equals(value) != true)) {
                    this.MmcField = value;
                    this.RaisePropertyChanged("Mmc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double N {
            get {
                return this.NField;
            }
            set {
                if ((this.NField.Equals(value) != true)) {
                    this.NField = value;
                    this.RaisePropertyChanged("N");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ppc {
            get {
                return this.PpcField;
            }
            set {
                if ((this.PpcField.Equals(value) != true)) {
                    this.PpcField = value;
                    this.RaisePropertyChanged("Ppc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MachineElementToolSpindle))]
    [System.SerializableAttribute()]
    public partial class MachineElement : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MachineGear[] GearsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaximumCuttingPowerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaximumCuttingTorqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RotationalSpeedMaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RotationalSpeedMinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpindleGearboxField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MachineGear[] Gears {
            get {
                return this.GearsField;
            }
            set {
                if ((object.ReferenceEquals(this.GearsField, value) != true)) {
                    this.GearsField = value;
                    this.RaisePropertyChanged("Gears");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaximumCuttingPower {
            get {
                return this.MaximumCuttingPowerField;
            }
            set {
                if ((this.MaximumCuttingPowerField.Equals(value) != true)) {
                    this.MaximumCuttingPowerField = value;
                    this.RaisePropertyChanged("MaximumCuttingPower");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaximumCuttingTorque {
            get {
                return this.MaximumCuttingTorqueField;
            }
            set {
                if ((this.MaximumCuttingTorqueField.Equals(value) != true)) {
                    this.MaximumCuttingTorqueField = value;
                    this.RaisePropertyChanged("MaximumCuttingTorque");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RotationalSpeedMax {
            get {
                return this.RotationalSpeedMaxField;
            }
            set {
                if ((this.RotationalSpeedMaxField.Equals(value) != true)) {
                    this.RotationalSpeedMaxField = value;
                    this.RaisePropertyChanged("RotationalSpeedMax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RotationalSpeedMin {
            get {
                return this.RotationalSpeedMinField;
            }
            set {
                if ((this.RotationalSpeedMinField.Equals(value) != true)) {
                    this.RotationalSpeedMinField = value;
                    this.RaisePropertyChanged("RotationalSpeedMin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpindleGearbox {
            get {
                return this.SpindleGearboxField;
            }
            set {
                if ((object.ReferenceEquals(this.SpindleGearboxField, value) != true)) {
                    this.SpindleGearboxField = value;
                    this.RaisePropertyChanged("SpindleGearbox");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineCoolantSupport", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.SerializableAttribute()]
    public partial class MachineCoolantSupport : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CoolantStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CoolantTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CoolantStyle {
            get {
                return this.CoolantStyleField;
            }
            set {
                if ((object.ReferenceEquals(this.CoolantStyleField, value) != true)) {
                    this.CoolantStyleField = value;
                    this.RaisePropertyChanged("CoolantStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CoolantType {
            get {
                return this.CoolantTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CoolantTypeField, value) != true)) {
                    this.CoolantTypeField = value;
                    this.RaisePropertyChanged("CoolantType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineAxis", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.SerializableAttribute()]
    public partial class MachineAxis : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FeedSpeedAccelerationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FeedSpeedMaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FeedSpeedRapidField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FeedSpeedAcceleration {
            get {
                return this.FeedSpeedAccelerationField;
            }
            set {
                if ((this.FeedSpeedAccelerationField.Equals(value) != true)) {
                    this.FeedSpeedAccelerationField = value;
                    this.RaisePropertyChanged("FeedSpeedAcceleration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FeedSpeedMax {
            get {
                return this.FeedSpeedMaxField;
            }
            set {
                if ((this.FeedSpeedMaxField.Equals(value) != true)) {
                    this.FeedSpeedMaxField = value;
                    this.RaisePropertyChanged("FeedSpeedMax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FeedSpeedRapid {
            get {
                return this.FeedSpeedRapidField;
            }
            set {
                if ((this.FeedSpeedRapidField.Equals(value) != true)) {
                    this.FeedSpeedRapidField = value;
                    this.RaisePropertyChanged("FeedSpeedRapid");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
}

#pragma warning restore 1591
