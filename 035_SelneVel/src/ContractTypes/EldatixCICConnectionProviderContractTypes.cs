using SelneVel.CuttingDataService;
namespace SelneVel.ContractTypes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MillingOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHoleOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StraightSlotNoOpenEndsOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderMillingOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfaceOutput))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class OutputBaseOfMillingResultElementZWkaeAWJ : Output {
        private System.Nullable<CoolantStyle> coolantStyleField;
        private bool coolantStyleFieldSpecified;
        private System.Nullable<CoolantType> coolantTypeField;
        private bool coolantTypeFieldSpecified;
        private CuttingResponseData cuttingResponseDataField;
        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;
        private string operationTypeNameField;
        private CuttingTool[] recommendedToolsField;
        private MillingResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.coolantStyleField;
            }
            set {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified {
            get {
                return this.coolantStyleFieldSpecified;
            }
            set {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.coolantTypeField;
            }
            set {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified {
            get {
                return this.coolantTypeFieldSpecified;
            }
            set {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.cuttingResponseDataField;
            }
            set {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.materialHardnessExceptionOutputField;
            }
            set {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OperationTypeName {
            get {
                return this.operationTypeNameField;
            }
            set {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CuttingTool[] RecommendedTools {
            get {
                return this.recommendedToolsField;
            }
            set {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public MillingResultElement[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHoleOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StraightSlotNoOpenEndsOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderMillingOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfaceOutput))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class MillingOutput : OutputBaseOfMillingResultElementZWkaeAWJ {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class PocketRectHoleOutput : MillingOutput {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class PocketRectOutput : MillingOutput {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class StraightSlotNoOpenEndsOutput : MillingOutput {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class ShoulderMillingOutput : MillingOutput {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class PlainSurfaceOutput : MillingOutput {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrillingOutput))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class OutputBaseOfDrillingResultElementZWkaeAWJ : Output {
        private System.Nullable<CoolantStyle> coolantStyleField;
        private bool coolantStyleFieldSpecified;
        private System.Nullable<CoolantType> coolantTypeField;
        private bool coolantTypeFieldSpecified;
        private CuttingResponseData cuttingResponseDataField;
        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;
        private string operationTypeNameField;
        private CuttingTool[] recommendedToolsField;
        private DrillingResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.coolantStyleField;
            }
            set {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified {
            get {
                return this.coolantStyleFieldSpecified;
            }
            set {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.coolantTypeField;
            }
            set {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified {
            get {
                return this.coolantTypeFieldSpecified;
            }
            set {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.cuttingResponseDataField;
            }
            set {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.materialHardnessExceptionOutputField;
            }
            set {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OperationTypeName {
            get {
                return this.operationTypeNameField;
            }
            set {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CuttingTool[] RecommendedTools {
            get {
                return this.recommendedToolsField;
            }
            set {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DrillingResultElement[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class DrillingOutput : OutputBaseOfDrillingResultElementZWkaeAWJ {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartOffBarOutput))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class OutputBaseOfPartOffBarResultElementZWkaeAWJ : Output {
        private System.Nullable<CoolantStyle> coolantStyleField;
        private bool coolantStyleFieldSpecified;
        private System.Nullable<CoolantType> coolantTypeField;
        private bool coolantTypeFieldSpecified;
        private CuttingResponseData cuttingResponseDataField;
        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;
        private string operationTypeNameField;
        private CuttingTool[] recommendedToolsField;
        private PartOffBarResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.coolantStyleField;
            }
            set {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified {
            get {
                return this.coolantStyleFieldSpecified;
            }
            set {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.coolantTypeField;
            }
            set {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified {
            get {
                return this.coolantTypeFieldSpecified;
            }
            set {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.cuttingResponseDataField;
            }
            set {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.materialHardnessExceptionOutputField;
            }
            set {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OperationTypeName {
            get {
                return this.operationTypeNameField;
            }
            set {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CuttingTool[] RecommendedTools {
            get {
                return this.recommendedToolsField;
            }
            set {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PartOffBarResultElement[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class PartOffBarOutput : OutputBaseOfPartOffBarResultElementZWkaeAWJ {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningOutput))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class OutputBaseOfTurningResultElementZWkaeAWJ : Output {
        private System.Nullable<CoolantStyle> coolantStyleField;
        private bool coolantStyleFieldSpecified;
        private System.Nullable<CoolantType> coolantTypeField;
        private bool coolantTypeFieldSpecified;
        private CuttingResponseData cuttingResponseDataField;
        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;
        private string operationTypeNameField;
        private CuttingTool[] recommendedToolsField;
        private TurningResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CoolantStyle> CoolantStyle {
            get {
                return this.coolantStyleField;
            }
            set {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified {
            get {
                return this.coolantStyleFieldSpecified;
            }
            set {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CoolantType> CoolantType {
            get {
                return this.coolantTypeField;
            }
            set {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified {
            get {
                return this.coolantTypeFieldSpecified;
            }
            set {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CuttingResponseData CuttingResponseData {
            get {
                return this.cuttingResponseDataField;
            }
            set {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput {
            get {
                return this.materialHardnessExceptionOutputField;
            }
            set {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OperationTypeName {
            get {
                return this.operationTypeNameField;
            }
            set {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CuttingTool[] RecommendedTools {
            get {
                return this.recommendedToolsField;
            }
            set {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TurningResultElement[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class TurningOutput : OutputBaseOfTurningResultElementZWkaeAWJ {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class Roughness {
        private System.Nullable<double> roughnessNumberValueField;
        private bool roughnessNumberValueFieldSpecified;
        private string roughnessStringValueField;
        private RoughnessType roughnessTypeField;
        private bool roughnessTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> RoughnessNumberValue {
            get {
                return this.roughnessNumberValueField;
            }
            set {
                this.roughnessNumberValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoughnessNumberValueSpecified {
            get {
                return this.roughnessNumberValueFieldSpecified;
            }
            set {
                this.roughnessNumberValueFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RoughnessStringValue {
            get {
                return this.roughnessStringValueField;
            }
            set {
                this.roughnessStringValueField = value;
            }
        }

        public RoughnessType RoughnessType {
            get {
                return this.roughnessTypeField;
            }
            set {
                this.roughnessTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoughnessTypeSpecified {
            get {
                return this.roughnessTypeFieldSpecified;
            }
            set {
                this.roughnessTypeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class MaterialIdInput {
        private System.Nullable<double> hardnessField;
        private bool hardnessFieldSpecified;
        private string hardnessScaleField;
        private string materialIdField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Hardness {
            get {
                return this.hardnessField;
            }
            set {
                this.hardnessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HardnessSpecified {
            get {
                return this.hardnessFieldSpecified;
            }
            set {
                this.hardnessFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HardnessScale {
            get {
                return this.hardnessScaleField;
            }
            set {
                this.hardnessScaleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MaterialId {
            get {
                return this.materialIdField;
            }
            set {
                this.materialIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class MaterialDataInput {
        private System.Nullable<double> hardnessField;
        private bool hardnessFieldSpecified;
        private string hardnessScaleField;
        private string materialNameField;
        private string materialStandardField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Hardness {
            get {
                return this.hardnessField;
            }
            set {
                this.hardnessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HardnessSpecified {
            get {
                return this.hardnessFieldSpecified;
            }
            set {
                this.hardnessFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HardnessScale {
            get {
                return this.hardnessScaleField;
            }
            set {
                this.hardnessScaleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MaterialName {
            get {
                return this.materialNameField;
            }
            set {
                this.materialNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MaterialStandard {
            get {
                return this.materialStandardField;
            }
            set {
                this.materialStandardField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskInputBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadInputBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalThreadInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NrtThreadBlindThroughInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NrtThreadBlindInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotThreadBlindThroughInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotThreadBlindInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalPmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalPmfInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingInputBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingAxialInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingExtInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingIntInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacingOffBarInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicalSlotInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicalSlotFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicalSlotPmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHoleFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHolePmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHolePmfInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicalSlotPmfInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderPmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderPmfInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfaceInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfaceFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfacePmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfacePmfInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrillingInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartOffBarInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningPmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningPmfInput))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class InputBase {
        private RequestData requestDataField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestData RequestData {
            get {
                return this.requestDataField;
            }
            set {
                this.requestDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.AP.Registration.Contracts", IsNullable=true)]
    public partial class RequestData {
        private string consumerSignatureField;

        private string instanceIdField;

        private string tokenField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConsumerSignature {
            get {
                return this.consumerSignatureField;
            }
            set {
                this.consumerSignatureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
}
