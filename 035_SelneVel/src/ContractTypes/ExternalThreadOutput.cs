using SelneVel.CuttingDataService;
namespace SelneVel.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfExternalThreadResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalThreadOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfThreadBlindThroughResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadBlindThroughOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfCylSurfaceInternalResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfGroovingResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfFacingOffBarResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacingOffBarOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfMillingResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MillingOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHoleOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StraightSlotNoOpenEndsOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderMillingOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfaceOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfDrillingResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrillingOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfPartOffBarResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartOffBarOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputBaseOfTurningResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningOutput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class Output
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalThreadOutput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class OutputBaseOfExternalThreadResultElementZWkaeAWJ : Output
    {

        private System.Nullable<CoolantStyle> coolantStyleField;

        private bool coolantStyleFieldSpecified;

        private System.Nullable<CoolantType> coolantTypeField;

        private bool coolantTypeFieldSpecified;

        private CuttingResponseData cuttingResponseDataField;

        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;

        private string operationTypeNameField;

        private CuttingTool[] recommendedToolsField;

        private ExternalThreadResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantStyle> CoolantStyle
        {
            get
            {
                return this.coolantStyleField;
            }
            set
            {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified
        {
            get
            {
                return this.coolantStyleFieldSpecified;
            }
            set
            {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantType> CoolantType
        {
            get
            {
                return this.coolantTypeField;
            }
            set
            {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified
        {
            get
            {
                return this.coolantTypeFieldSpecified;
            }
            set
            {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CuttingResponseData CuttingResponseData
        {
            get
            {
                return this.cuttingResponseDataField;
            }
            set
            {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput
        {
            get
            {
                return this.materialHardnessExceptionOutputField;
            }
            set
            {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OperationTypeName
        {
            get
            {
                return this.operationTypeNameField;
            }
            set
            {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CuttingTool[] RecommendedTools
        {
            get
            {
                return this.recommendedToolsField;
            }
            set
            {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public ExternalThreadResultElement[] Results
        {
            get
            {
                return this.resultsField;
            }
            set
            {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class CuttingTool
    {

        private string brandField;

        private string orderCodeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Brand
        {
            get
            {
                return this.brandField;
            }
            set
            {
                this.brandField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OrderCode
        {
            get
            {
                return this.orderCodeField;
            }
            set
            {
                this.orderCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalThreadOutput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ : OutputBaseOfExternalThreadResultElementZWkaeAWJ
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class ExternalThreadOutput : ThreadOutputBaseOfExternalThreadResultElementZWkaeAWJ
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadBlindThroughOutput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class OutputBaseOfThreadBlindThroughResultElementZWkaeAWJ : Output
    {

        private System.Nullable<CoolantStyle> coolantStyleField;

        private bool coolantStyleFieldSpecified;

        private System.Nullable<CoolantType> coolantTypeField;

        private bool coolantTypeFieldSpecified;

        private CuttingResponseData cuttingResponseDataField;

        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;

        private string operationTypeNameField;

        private CuttingTool[] recommendedToolsField;

        private ThreadBlindThroughResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantStyle> CoolantStyle
        {
            get
            {
                return this.coolantStyleField;
            }
            set
            {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified
        {
            get
            {
                return this.coolantStyleFieldSpecified;
            }
            set
            {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantType> CoolantType
        {
            get
            {
                return this.coolantTypeField;
            }
            set
            {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified
        {
            get
            {
                return this.coolantTypeFieldSpecified;
            }
            set
            {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CuttingResponseData CuttingResponseData
        {
            get
            {
                return this.cuttingResponseDataField;
            }
            set
            {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput
        {
            get
            {
                return this.materialHardnessExceptionOutputField;
            }
            set
            {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OperationTypeName
        {
            get
            {
                return this.operationTypeNameField;
            }
            set
            {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CuttingTool[] RecommendedTools
        {
            get
            {
                return this.recommendedToolsField;
            }
            set
            {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public ThreadBlindThroughResultElement[] Results
        {
            get
            {
                return this.resultsField;
            }
            set
            {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadBlindThroughOutput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ : OutputBaseOfThreadBlindThroughResultElementZWkaeAWJ
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class ThreadBlindThroughOutput : ThreadOutputBaseOfThreadBlindThroughResultElementZWkaeAWJ
    {

        private bool tprigpField;

        private bool tprigpFieldSpecified;

        public bool Tprigp
        {
            get
            {
                return this.tprigpField;
            }
            set
            {
                this.tprigpField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TprigpSpecified
        {
            get
            {
                return this.tprigpFieldSpecified;
            }
            set
            {
                this.tprigpFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalOutput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class OutputBaseOfCylSurfaceInternalResultElementZWkaeAWJ : Output
    {

        private System.Nullable<CoolantStyle> coolantStyleField;

        private bool coolantStyleFieldSpecified;

        private System.Nullable<CoolantType> coolantTypeField;

        private bool coolantTypeFieldSpecified;

        private CuttingResponseData cuttingResponseDataField;

        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;

        private string operationTypeNameField;

        private CuttingTool[] recommendedToolsField;

        private CylSurfaceInternalResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantStyle> CoolantStyle
        {
            get
            {
                return this.coolantStyleField;
            }
            set
            {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified
        {
            get
            {
                return this.coolantStyleFieldSpecified;
            }
            set
            {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantType> CoolantType
        {
            get
            {
                return this.coolantTypeField;
            }
            set
            {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified
        {
            get
            {
                return this.coolantTypeFieldSpecified;
            }
            set
            {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CuttingResponseData CuttingResponseData
        {
            get
            {
                return this.cuttingResponseDataField;
            }
            set
            {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput
        {
            get
            {
                return this.materialHardnessExceptionOutputField;
            }
            set
            {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OperationTypeName
        {
            get
            {
                return this.operationTypeNameField;
            }
            set
            {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CuttingTool[] RecommendedTools
        {
            get
            {
                return this.recommendedToolsField;
            }
            set
            {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CylSurfaceInternalResultElement[] Results
        {
            get
            {
                return this.resultsField;
            }
            set
            {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class CylSurfaceInternalOutput : OutputBaseOfCylSurfaceInternalResultElementZWkaeAWJ
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingOutput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class OutputBaseOfGroovingResultElementZWkaeAWJ : Output
    {

        private System.Nullable<CoolantStyle> coolantStyleField;

        private bool coolantStyleFieldSpecified;

        private System.Nullable<CoolantType> coolantTypeField;

        private bool coolantTypeFieldSpecified;

        private CuttingResponseData cuttingResponseDataField;

        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;

        private string operationTypeNameField;

        private CuttingTool[] recommendedToolsField;

        private GroovingResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantStyle> CoolantStyle
        {
            get
            {
                return this.coolantStyleField;
            }
            set
            {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified
        {
            get
            {
                return this.coolantStyleFieldSpecified;
            }
            set
            {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantType> CoolantType
        {
            get
            {
                return this.coolantTypeField;
            }
            set
            {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified
        {
            get
            {
                return this.coolantTypeFieldSpecified;
            }
            set
            {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CuttingResponseData CuttingResponseData
        {
            get
            {
                return this.cuttingResponseDataField;
            }
            set
            {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput
        {
            get
            {
                return this.materialHardnessExceptionOutputField;
            }
            set
            {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OperationTypeName
        {
            get
            {
                return this.operationTypeNameField;
            }
            set
            {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CuttingTool[] RecommendedTools
        {
            get
            {
                return this.recommendedToolsField;
            }
            set
            {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public GroovingResultElement[] Results
        {
            get
            {
                return this.resultsField;
            }
            set
            {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class GroovingOutput : OutputBaseOfGroovingResultElementZWkaeAWJ
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacingOffBarOutput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class OutputBaseOfFacingOffBarResultElementZWkaeAWJ : Output
    {

        private System.Nullable<CoolantStyle> coolantStyleField;

        private bool coolantStyleFieldSpecified;

        private System.Nullable<CoolantType> coolantTypeField;

        private bool coolantTypeFieldSpecified;

        private CuttingResponseData cuttingResponseDataField;

        private MaterialHardnessExceptionOutput materialHardnessExceptionOutputField;

        private string operationTypeNameField;

        private CuttingTool[] recommendedToolsField;

        private FacingOffBarResultElement[] resultsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantStyle> CoolantStyle
        {
            get
            {
                return this.coolantStyleField;
            }
            set
            {
                this.coolantStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantStyleSpecified
        {
            get
            {
                return this.coolantStyleFieldSpecified;
            }
            set
            {
                this.coolantStyleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<CoolantType> CoolantType
        {
            get
            {
                return this.coolantTypeField;
            }
            set
            {
                this.coolantTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoolantTypeSpecified
        {
            get
            {
                return this.coolantTypeFieldSpecified;
            }
            set
            {
                this.coolantTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CuttingResponseData CuttingResponseData
        {
            get
            {
                return this.cuttingResponseDataField;
            }
            set
            {
                this.cuttingResponseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MaterialHardnessExceptionOutput MaterialHardnessExceptionOutput
        {
            get
            {
                return this.materialHardnessExceptionOutputField;
            }
            set
            {
                this.materialHardnessExceptionOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OperationTypeName
        {
            get
            {
                return this.operationTypeNameField;
            }
            set
            {
                this.operationTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CuttingTool[] RecommendedTools
        {
            get
            {
                return this.recommendedToolsField;
            }
            set
            {
                this.recommendedToolsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public FacingOffBarResultElement[] Results
        {
            get
            {
                return this.resultsField;
            }
            set
            {
                this.resultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class FacingOffBarOutput : OutputBaseOfFacingOffBarResultElementZWkaeAWJ
    {
    }
}
