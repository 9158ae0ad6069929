using SelneVel.CuttingDataService;
namespace SelneVel.ContractTypes
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class TaskInputBase : InputBase
    {

        private CoolantStyle[] coolantStylesField;

        private CoolantType[] coolantTypesField;

        private CuttingTool[] cuttingToolsField;

        private Fix? fixField;

        private bool fixFieldSpecified;

        private string machineIdField;

        private MaterialDataInput materialDataField;

        private MaterialIdInput materialIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CoolantStyle[] CoolantStyles
        {
            get
            {
                return this.coolantStylesField;
            }
            set
            {
                this.coolantStylesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CoolantType[] CoolantTypes
        {
            get
            {
                return this.coolantTypesField;
            }
            set
            {
                this.coolantTypesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public CuttingTool[] CuttingTools
        {
            get
            {
                return this.cuttingToolsField;
            }
            set
            {
                this.cuttingToolsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Fix? Fix
        {
            get
            {
                return this.fixField;
            }
            set
            {
                this.fixField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixSpecified
        {
            get
            {
                return this.fixFieldSpecified;
            }
            set
            {
                this.fixFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string MachineId
        {
            get
            {
                return this.machineIdField;
            }
            set
            {
                this.machineIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MaterialDataInput MaterialData
        {
            get
            {
                return this.materialDataField;
            }
            set
            {
                this.materialDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MaterialIdInput MaterialId
        {
            get
            {
                return this.materialIdField;
            }
            set
            {
                this.materialIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalThreadInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NrtThreadBlindThroughInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NrtThreadBlindInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotThreadBlindThroughInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotThreadBlindInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class ThreadInputBase : TaskInputBase
    {

        private Hand? handField;

        private bool handFieldSpecified;

        private string tctrField;

        private double? tdField;

        private bool tdFieldSpecified;

        private double? tdiField;

        private bool tdiFieldSpecified;

        private string thdhField;

        private string thftsField;

        private double? thlField;

        private bool thlFieldSpecified;

        private double? tpField;

        private bool tpFieldSpecified;

        private double? tpiField;

        private bool tpiFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Hand? Hand
        {
            get
            {
                return this.handField;
            }
            set
            {
                this.handField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HandSpecified
        {
            get
            {
                return this.handFieldSpecified;
            }
            set
            {
                this.handFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Tctr
        {
            get
            {
                return this.tctrField;
            }
            set
            {
                this.tctrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Td
        {
            get
            {
                return this.tdField;
            }
            set
            {
                this.tdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TdSpecified
        {
            get
            {
                return this.tdFieldSpecified;
            }
            set
            {
                this.tdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Tdi
        {
            get
            {
                return this.tdiField;
            }
            set
            {
                this.tdiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TdiSpecified
        {
            get
            {
                return this.tdiFieldSpecified;
            }
            set
            {
                this.tdiFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Thdh
        {
            get
            {
                return this.thdhField;
            }
            set
            {
                this.thdhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Thfts
        {
            get
            {
                return this.thftsField;
            }
            set
            {
                this.thftsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Thl
        {
            get
            {
                return this.thlField;
            }
            set
            {
                this.thlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThlSpecified
        {
            get
            {
                return this.thlFieldSpecified;
            }
            set
            {
                this.thlFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Tp
        {
            get
            {
                return this.tpField;
            }
            set
            {
                this.tpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TpSpecified
        {
            get
            {
                return this.tpFieldSpecified;
            }
            set
            {
                this.tpFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Tpi
        {
            get
            {
                return this.tpiField;
            }
            set
            {
                this.tpiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TpiSpecified
        {
            get
            {
                return this.tpiFieldSpecified;
            }
            set
            {
                this.tpiFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class ExternalThreadInput : ThreadInputBase
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NrtThreadBlindInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class NrtThreadBlindThroughInput : ThreadInputBase
    {

        private bool? tprigpField;

        private bool tprigpFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? Tprigp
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

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class NrtThreadBlindInput : NrtThreadBlindThroughInput
    {

        private double? lmClearanceField;

        private bool lmClearanceFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? LmClearance
        {
            get
            {
                return this.lmClearanceField;
            }
            set
            {
                this.lmClearanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LmClearanceSpecified
        {
            get
            {
                return this.lmClearanceFieldSpecified;
            }
            set
            {
                this.lmClearanceFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RotThreadBlindInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class RotThreadBlindThroughInput : ThreadInputBase
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class RotThreadBlindInput : RotThreadBlindThroughInput
    {

        private double? lmClearanceField;

        private bool lmClearanceFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? LmClearance
        {
            get
            {
                return this.lmClearanceField;
            }
            set
            {
                this.lmClearanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LmClearanceSpecified
        {
            get
            {
                return this.lmClearanceFieldSpecified;
            }
            set
            {
                this.lmClearanceFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalPmfInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalFInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class CylSurfaceInternalPmInput : TaskInputBase
    {

        private Cutcc? cutccField;

        private bool cutccFieldSpecified;

        private double? dmeField;

        private bool dmeFieldSpecified;

        private double? dmsField;

        private bool dmsFieldSpecified;

        private double? dwField;

        private bool dwFieldSpecified;

        private Hand? handField;

        private bool handFieldSpecified;

        private double? lmField;

        private bool lmFieldSpecified;

        private Wkpscc? wkpsccField;

        private bool wkpsccFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Cutcc? Cutcc
        {
            get
            {
                return this.cutccField;
            }
            set
            {
                this.cutccField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CutccSpecified
        {
            get
            {
                return this.cutccFieldSpecified;
            }
            set
            {
                this.cutccFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Dme
        {
            get
            {
                return this.dmeField;
            }
            set
            {
                this.dmeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmeSpecified
        {
            get
            {
                return this.dmeFieldSpecified;
            }
            set
            {
                this.dmeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Dms
        {
            get
            {
                return this.dmsField;
            }
            set
            {
                this.dmsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmsSpecified
        {
            get
            {
                return this.dmsFieldSpecified;
            }
            set
            {
                this.dmsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Dw
        {
            get
            {
                return this.dwField;
            }
            set
            {
                this.dwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DwSpecified
        {
            get
            {
                return this.dwFieldSpecified;
            }
            set
            {
                this.dwFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Hand? Hand
        {
            get
            {
                return this.handField;
            }
            set
            {
                this.handField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HandSpecified
        {
            get
            {
                return this.handFieldSpecified;
            }
            set
            {
                this.handFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Lm
        {
            get
            {
                return this.lmField;
            }
            set
            {
                this.lmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LmSpecified
        {
            get
            {
                return this.lmFieldSpecified;
            }
            set
            {
                this.lmFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Wkpscc? Wkpscc
        {
            get
            {
                return this.wkpsccField;
            }
            set
            {
                this.wkpsccField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WkpsccSpecified
        {
            get
            {
                return this.wkpsccFieldSpecified;
            }
            set
            {
                this.wkpsccFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalFInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class CylSurfaceInternalPmfInput : CylSurfaceInternalPmInput
    {

        private Roughness roughnessField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Roughness Roughness
        {
            get
            {
                return this.roughnessField;
            }
            set
            {
                this.roughnessField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class CylSurfaceInternalFInput : CylSurfaceInternalPmfInput
    {

        private double? allowlField;

        private bool allowlFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Allowl
        {
            get
            {
                return this.allowlField;
            }
            set
            {
                this.allowlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowlSpecified
        {
            get
            {
                return this.allowlFieldSpecified;
            }
            set
            {
                this.allowlFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingAxialInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingExtInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingIntInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class GroovingInputBase : TaskInputBase
    {

        private Cutcc? cutccField;

        private bool cutccFieldSpecified;

        private Hand? handField;

        private bool handFieldSpecified;

        private double? lwtollField;

        private bool lwtollFieldSpecified;

        private double? lwtoluField;

        private bool lwtoluFieldSpecified;

        private double? radiusField;

        private bool radiusFieldSpecified;

        private double? rtollField;

        private bool rtollFieldSpecified;

        private double? rtoluField;

        private bool rtoluFieldSpecified;

        private double? widthField;

        private bool widthFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Cutcc? Cutcc
        {
            get
            {
                return this.cutccField;
            }
            set
            {
                this.cutccField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CutccSpecified
        {
            get
            {
                return this.cutccFieldSpecified;
            }
            set
            {
                this.cutccFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Hand? Hand
        {
            get
            {
                return this.handField;
            }
            set
            {
                this.handField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HandSpecified
        {
            get
            {
                return this.handFieldSpecified;
            }
            set
            {
                this.handFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Lwtoll
        {
            get
            {
                return this.lwtollField;
            }
            set
            {
                this.lwtollField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LwtollSpecified
        {
            get
            {
                return this.lwtollFieldSpecified;
            }
            set
            {
                this.lwtollFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Lwtolu
        {
            get
            {
                return this.lwtoluField;
            }
            set
            {
                this.lwtoluField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LwtoluSpecified
        {
            get
            {
                return this.lwtoluFieldSpecified;
            }
            set
            {
                this.lwtoluFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Radius
        {
            get
            {
                return this.radiusField;
            }
            set
            {
                this.radiusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified
        {
            get
            {
                return this.radiusFieldSpecified;
            }
            set
            {
                this.radiusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Rtoll
        {
            get
            {
                return this.rtollField;
            }
            set
            {
                this.rtollField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RtollSpecified
        {
            get
            {
                return this.rtollFieldSpecified;
            }
            set
            {
                this.rtollFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Rtolu
        {
            get
            {
                return this.rtoluField;
            }
            set
            {
                this.rtoluField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RtoluSpecified
        {
            get
            {
                return this.rtoluFieldSpecified;
            }
            set
            {
                this.rtoluFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified
        {
            get
            {
                return this.widthFieldSpecified;
            }
            set
            {
                this.widthFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class GroovingAxialInput : GroovingInputBase
    {

        private double? depthMfField;

        private bool depthMfFieldSpecified;

        private double? dmnField;

        private bool dmnFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? DepthMf
        {
            get
            {
                return this.depthMfField;
            }
            set
            {
                this.depthMfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthMfSpecified
        {
            get
            {
                return this.depthMfFieldSpecified;
            }
            set
            {
                this.depthMfFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Dmn
        {
            get
            {
                return this.dmnField;
            }
            set
            {
                this.dmnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmnSpecified
        {
            get
            {
                return this.dmnFieldSpecified;
            }
            set
            {
                this.dmnFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingIntInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class GroovingExtInput : GroovingInputBase
    {

        private double? dmeField;

        private bool dmeFieldSpecified;

        private double? dmsField;

        private bool dmsFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Dme
        {
            get
            {
                return this.dmeField;
            }
            set
            {
                this.dmeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmeSpecified
        {
            get
            {
                return this.dmeFieldSpecified;
            }
            set
            {
                this.dmeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Dms
        {
            get
            {
                return this.dmsField;
            }
            set
            {
                this.dmsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmsSpecified
        {
            get
            {
                return this.dmsFieldSpecified;
            }
            set
            {
                this.dmsFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public partial class GroovingIntInput : GroovingExtInput
    {

        private double? depthField;

        private bool depthFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public double? Depth
        {
            get
            {
                return this.depthField;
            }
            set
            {
                this.depthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthSpecified
        {
            get
            {
                return this.depthFieldSpecified;
            }
            set
            {
                this.depthFieldSpecified = value;
            }
        }
    }
}
