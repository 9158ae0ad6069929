using SelneVel.CuttingDataService;
namespace SelneVel.ContractTypes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class DrillingInput : TaskInputBase {
        
        private System.Nullable<bool> bhfpField;
        
        private bool bhfpFieldSpecified;
        
        private System.Nullable<bool> chfpField;
        
        private bool chfpFieldSpecified;
        
        private System.Nullable<double> depthField;
        
        private bool depthFieldSpecified;
        
        private System.Nullable<double> diameterField;
        
        private bool diameterFieldSpecified;
        
        private System.Nullable<double> dtollField;
        
        private bool dtollFieldSpecified;
        
        private System.Nullable<double> dtoluField;
        
        private bool dtoluFieldSpecified;
        
        private System.Nullable<bool> ienfpField;
        
        private bool ienfpFieldSpecified;
        
        private System.Nullable<bool> iexfpField;
        
        private bool iexfpFieldSpecified;
        
        private System.Nullable<bool> smfpField;
        
        private bool smfpFieldSpecified;
        
        private string tchaField;
        
        private System.Nullable<bool> thfpField;
        
        private bool thfpFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Bhfp {
            get {
                return this.bhfpField;
            }
            set {
                this.bhfpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BhfpSpecified {
            get {
                return this.bhfpFieldSpecified;
            }
            set {
                this.bhfpFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Chfp {
            get {
                return this.chfpField;
            }
            set {
                this.chfpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChfpSpecified {
            get {
                return this.chfpFieldSpecified;
            }
            set {
                this.chfpFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthSpecified {
            get {
                return this.depthFieldSpecified;
            }
            set {
                this.depthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Diameter {
            get {
                return this.diameterField;
            }
            set {
                this.diameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiameterSpecified {
            get {
                return this.diameterFieldSpecified;
            }
            set {
                this.diameterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Dtoll {
            get {
                return this.dtollField;
            }
            set {
                this.dtollField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DtollSpecified {
            get {
                return this.dtollFieldSpecified;
            }
            set {
                this.dtollFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Dtolu {
            get {
                return this.dtoluField;
            }
            set {
                this.dtoluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DtoluSpecified {
            get {
                return this.dtoluFieldSpecified;
            }
            set {
                this.dtoluFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Ienfp {
            get {
                return this.ienfpField;
            }
            set {
                this.ienfpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IenfpSpecified {
            get {
                return this.ienfpFieldSpecified;
            }
            set {
                this.ienfpFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Iexfp {
            get {
                return this.iexfpField;
            }
            set {
                this.iexfpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IexfpSpecified {
            get {
                return this.iexfpFieldSpecified;
            }
            set {
                this.iexfpFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Smfp {
            get {
                return this.smfpField;
            }
            set {
                this.smfpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmfpSpecified {
            get {
                return this.smfpFieldSpecified;
            }
            set {
                this.smfpFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tcha {
            get {
                return this.tchaField;
            }
            set {
                this.tchaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Thfp {
            get {
                return this.thfpField;
            }
            set {
                this.thfpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThfpSpecified {
            get {
                return this.thfpFieldSpecified;
            }
            set {
                this.thfpFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class PartOffBarInput : TaskInputBase {
        
        private System.Nullable<Cutcc> cutccField;
        
        private bool cutccFieldSpecified;
        
        private System.Nullable<double> dmsField;
        
        private bool dmsFieldSpecified;
        
        private System.Nullable<Hand> handField;
        
        private bool handFieldSpecified;
        
        private System.Nullable<double> wkpslCostField;
        
        private bool wkpslCostFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Cutcc> Cutcc {
            get {
                return this.cutccField;
            }
            set {
                this.cutccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CutccSpecified {
            get {
                return this.cutccFieldSpecified;
            }
            set {
                this.cutccFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Dms {
            get {
                return this.dmsField;
            }
            set {
                this.dmsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmsSpecified {
            get {
                return this.dmsFieldSpecified;
            }
            set {
                this.dmsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Hand> Hand {
            get {
                return this.handField;
            }
            set {
                this.handField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HandSpecified {
            get {
                return this.handFieldSpecified;
            }
            set {
                this.handFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> WkpslCost {
            get {
                return this.wkpslCostField;
            }
            set {
                this.wkpslCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WkpslCostSpecified {
            get {
                return this.wkpslCostFieldSpecified;
            }
            set {
                this.wkpslCostFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningPmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningPmfInput))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class TurningInput : TaskInputBase {
        
        private System.Nullable<Cutcc> cutccField;
        
        private bool cutccFieldSpecified;
        
        private System.Nullable<double> dmeField;
        
        private bool dmeFieldSpecified;
        
        private System.Nullable<double> dmsField;

        private bool dmsFieldSpecified;
        
        private System.Nullable<Hand> handField;
        
        private bool handFieldSpecified;
        
        private System.Nullable<double> lmField;
        
        private bool lmFieldSpecified;
        
        private System.Nullable<double> mmcxField;
        
        private bool mmcxFieldSpecified;
        
        private System.Nullable<double> rpmxField;
        
        private bool rpmxFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Cutcc> Cutcc {
            get {
                return this.cutccField;
            }
            set {
                this.cutccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CutccSpecified {
            get {
                return this.cutccFieldSpecified;
            }
            set {
                this.cutccFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Dme {
            get {
                return this.dmeField;
            }
            set {
                this.dmeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmeSpecified {
            get {
                return this.dmeFieldSpecified;
            }
            set {
                this.dmeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Dms {
            get {
                return this.dmsField;
            }
            set {
                this.dmsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmsSpecified {
            get {
                return this.dmsFieldSpecified;
            }
            set {
                this.dmsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Hand> Hand {
            get {
                return this.handField;
            }
            set {
                this.handField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HandSpecified {
            get {
                return this.handFieldSpecified;
            }
            set {
                this.handFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Lm {
            get {
                return this.lmField;
            }
            set {
                this.lmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LmSpecified {
            get {
                return this.lmFieldSpecified;
            }
            set {
                this.lmFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Mmcx {
            get {
                return this.mmcxField;
            }
            set {
                this.mmcxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MmcxSpecified {
            get {
                return this.mmcxFieldSpecified;
            }
            set {
                this.mmcxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Rpmx {
            get {
                return this.rpmxField;
            }
            set {
                this.rpmxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RpmxSpecified {
            get {
                return this.rpmxFieldSpecified;
            }
            set {
                this.rpmxFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class TurningFInput : TurningInput {
        
        private System.Nullable<double> allowlField;
        
        private bool allowlFieldSpecified;
        
        private Roughness surfaceFinishField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Allowl {
            get {
                return this.allowlField;
            }
            set {
                this.allowlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowlSpecified {
            get {
                return this.allowlFieldSpecified;
            }
            set {
                this.allowlFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness SurfaceFinish {
            get {
                return this.surfaceFinishField;
            }
            set {
                this.surfaceFinishField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningPmfInput))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class TurningPmInput : TurningInput {
        
        private System.Nullable<Wkpscc> wkpsccField;
        
        private bool wkpsccFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Wkpscc> Wkpscc {
            get {
                return this.wkpsccField;
            }
            set {
                this.wkpsccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WkpsccSpecified {
            get {
                return this.wkpsccFieldSpecified;
            }
            set {
                this.wkpsccFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class TurningPmfInput : TurningPmInput {
        
        private Roughness surfaceFinishField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness SurfaceFinish {
            get {
                return this.surfaceFinishField;
            }
            set {
                this.surfaceFinishField = value;
            }
        }
    }
}

namespace SelneVel.ContractTypes {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata", IsNullable=true)]
    public partial class Unit {
        
        private string parameterField;
        
        private string unitOfMeasureField;
        
        private UnitSystem unitSystemField;

        private bool unitSystemFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        public UnitSystem UnitSystem {
            get {
                return this.unitSystemField;
            }
            set {
                this.unitSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSystemSpecified {
            get {
                return this.unitSystemFieldSpecified;
            }
            set {
                this.unitSystemFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata", IsNullable=true)]
    public partial class WorkpieceMaterial {
        
        private double hardnessField;
        
        private bool hardnessFieldSpecified;
        
        private double hardnessMaxField;
        
        private bool hardnessMaxFieldSpecified;
        
        private double hardnessMinField;
        
        private bool hardnessMinFieldSpecified;
        
        private string hardnessNameField;
        
        private string nameField;
        
        private string standardField;
        
        private string tmcField;
        
        private string workpieceMaterialIdField;
        
        public double Hardness {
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
        
        public double HardnessMax {
            get {
                return this.hardnessMaxField;
            }
            set {
                this.hardnessMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HardnessMaxSpecified {
            get {
                return this.hardnessMaxFieldSpecified;
            }
            set {
                this.hardnessMaxFieldSpecified = value;
            }
        }
        
        public double HardnessMin {
            get {
                return this.hardnessMinField;
            }
            set {
                this.hardnessMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HardnessMinSpecified {
            get {
                return this.hardnessMinFieldSpecified;
            }
            set {
                this.hardnessMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HardnessName {
            get {
                return this.hardnessNameField;
            }
            set {
                this.hardnessNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tmc {
            get {
                return this.tmcField;
            }
            set {
                this.tmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WorkpieceMaterialId {
            get {
                return this.workpieceMaterialIdField;
            }
            set {
                this.workpieceMaterialIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata", IsNullable=true)]
    public partial class MachineGear {
        
        private double mmcField;
        
        private bool mmcFieldSpecified;
        
        private double nField;
        
        private bool nFieldSpecified;
        
        private double ppcField;

        private bool ppcFieldSpecified;
        
        public double Mmc {
            get {
                return this.mmcField;
            }
            set {
                this.mmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MmcSpecified {
            get {
                return this.mmcFieldSpecified;
            }
            set {
                this.mmcFieldSpecified = value;
            }
        }
        
        public double N {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NSpecified {
            get {
                return this.nFieldSpecified;
            }
            set {
                this.nFieldSpecified = value;
            }
        }
        
        public double Ppc {
            get {
                return this.ppcField;
            }
            set {
                this.ppcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PpcSpecified {
            get {
                return this.ppcFieldSpecified;
            }
            set {
                this.ppcFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineElementToolSpindle))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata", IsNullable=true)]
    public partial class MachineElement {
        
        private MachineGear[] gearsField;
        
        private double maximumCuttingPowerField;
        
        private bool maximumCuttingPowerFieldSpecified;
        
        private double maximumCuttingTorqueField;
        
        private bool maximumCuttingTorqueFieldSpecified;
        
        private double rotationalSpeedMaxField;
        
        private bool rotationalSpeedMaxFieldSpecified;
        
        private double rotationalSpeedMinField;
        
        private bool rotationalSpeedMinFieldSpecified;

        private string spindleGearboxField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public MachineGear[] Gears {
            get {
                return this.gearsField;
            }
            set {
                this.gearsField = value;
            }
        }
        
        public double MaximumCuttingPower {
            get {
                return this.maximumCuttingPowerField;
            }
            set {
                this.maximumCuttingPowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumCuttingPowerSpecified {
            get {
                return this.maximumCuttingPowerFieldSpecified;
            }
            set {
                this.maximumCuttingPowerFieldSpecified = value;
            }
        }
        
        public double MaximumCuttingTorque {
            get {
                return this.maximumCuttingTorqueField;
            }
            set {
                this.maximumCuttingTorqueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumCuttingTorqueSpecified {
            get {
                return this.maximumCuttingTorqueFieldSpecified;
            }
            set {
                this.maximumCuttingTorqueFieldSpecified = value;
            }
        }
        
        public double RotationalSpeedMax {
            get {
                return this.rotationalSpeedMaxField;
            }
            set {
                this.rotationalSpeedMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RotationalSpeedMaxSpecified {
            get {
                return this.rotationalSpeedMaxFieldSpecified;
            }
            set {
                this.rotationalSpeedMaxFieldSpecified = value;
            }
        }
        
        public double RotationalSpeedMin {
            get {
                return this.rotationalSpeedMinField;
            }
            set {
                this.rotationalSpeedMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RotationalSpeedMinSpecified {
            get {
                return this.rotationalSpeedMinFieldSpecified;
            }
            set {
                this.rotationalSpeedMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SpindleGearbox {
            get {
                return this.spindleGearboxField;
            }
            set {
                this.spindleGearboxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata", IsNullable=true)]
    public partial class MachineElementToolSpindle : MachineElement {
        
        private double revolutionMaxRigidTappingField;
        
        private bool revolutionMaxRigidTappingFieldSpecified;
        
        private System.Nullable<bool> rigidTappingPropertyField;

        private bool rigidTappingPropertyFieldSpecified;
        
        public double RevolutionMaxRigidTapping {
            get {
                return this.revolutionMaxRigidTappingField;
            }
            set {
                this.revolutionMaxRigidTappingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RevolutionMaxRigidTappingSpecified {
            get {
                return this.revolutionMaxRigidTappingFieldSpecified;
            }
            set {
                this.revolutionMaxRigidTappingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> RigidTappingProperty {
            get {
                return this.rigidTappingPropertyField;
            }
            set {
                this.rigidTappingPropertyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RigidTappingPropertySpecified {
            get {
                return this.rigidTappingPropertyFieldSpecified;
            }
            set {
                this.rigidTappingPropertyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata", IsNullable=true)]
    public partial class MachineCoolantSupport {
        
        private string coolantStyleField;
        
        private string coolantTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CoolantStyle {
            get {
                return this.coolantStyleField;
            }
            set {
                this.coolantStyleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CoolantType {
            get {
                return this.coolantTypeField;
            }
            set {
                this.coolantTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata", IsNullable=true)]
    public partial class MachineAxis {
        
        private double feedSpeedAccelerationField;
        
        private bool feedSpeedAccelerationFieldSpecified;
        
        private double feedSpeedMaxField;
        
        private bool feedSpeedMaxFieldSpecified;
        
        private double feedSpeedRapidField;

        private bool feedSpeedRapidFieldSpecified;
        
        public double FeedSpeedAcceleration {
            get {
                return this.feedSpeedAccelerationField;
            }
            set {
                this.feedSpeedAccelerationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedSpeedAccelerationSpecified {
            get {
                return this.feedSpeedAccelerationFieldSpecified;
            }
            set {
                this.feedSpeedAccelerationFieldSpecified = value;
            }
        }
        
        public double FeedSpeedMax {
            get {
                return this.feedSpeedMaxField;
            }
            set {
                this.feedSpeedMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedSpeedMaxSpecified {
            get {
                return this.feedSpeedMaxFieldSpecified;
            }
            set {
                this.feedSpeedMaxFieldSpecified = value;
            }
        }
        
        public double FeedSpeedRapid {
            get {
                return this.feedSpeedRapidField;
            }
            set {
                this.feedSpeedRapidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedSpeedRapidSpecified {
            get {
                return this.feedSpeedRapidFieldSpecified;
            }
            set {
                this.feedSpeedRapidFieldSpecified = value;
            }
        }
    }
}
