using SelneVel.CuttingDataService;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SelneVel.ContractTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadResultElementBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalThreadResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadBlindThroughResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CylSurfaceInternalResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroovingResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacingOffBarResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MillingResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrillingResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartOffBarResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TurningResultElement))]
    public partial class ResultElementBase {
        
        private string strategyNameField;
        
        private StrategyStepType strategyStepField;
        
        private bool strategyStepFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrategyName {
            get {
                return this.strategyNameField;
            }
            set {
                this.strategyNameField = value;
            }
        }
        
        /// <remarks/>
        public StrategyStepType StrategyStep {
            get {
                return this.strategyStepField;
            }
            set {
                this.strategyStepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrategyStepSpecified {
            get {
                return this.strategyStepFieldSpecified;
            }
            set {
                this.strategyStepFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalThreadResultElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThreadBlindThroughResultElement))]
    public partial class ThreadResultElementBase : ResultElementBase {
        
        private System.Nullable<double> aeField;
        
        private bool aeFieldSpecified;
        
        private System.Nullable<double> apField;
        
        private bool apFieldSpecified;
        
        private System.Nullable<double> fnField;
        
        private bool fnFieldSpecified;
        
        private System.Nullable<double> fzField;
        
        private bool fzFieldSpecified;
        
        private System.Nullable<int> nopaeField;
        
        private bool nopaeFieldSpecified;
        
        private System.Nullable<int> nopapField;
        
        private bool nopapFieldSpecified;
        
        private System.Nullable<double> vcField;
        
        private bool vcFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Ae {
            get {
                return this.aeField;
            }
            set {
                this.aeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AeSpecified {
            get {
                return this.aeFieldSpecified;
            }
            set {
                this.aeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Ap {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApSpecified {
            get {
                return this.apFieldSpecified;
            }
            set {
                this.apFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Fn {
            get {
                return this.fnField;
            }
            set {
                this.fnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FnSpecified {
            get {
                return this.fnFieldSpecified;
            }
            set {
                this.fnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Fz {
            get {
                return this.fzField;
            }
            set {
                this.fzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FzSpecified {
            get {
                return this.fzFieldSpecified;
            }
            set {
                this.fzFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Nopae {
            get {
                return this.nopaeField;
            }
            set {
                this.nopaeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NopaeSpecified {
            get {
                return this.nopaeFieldSpecified;
            }
            set {
                this.nopaeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Nopap {
            get {
                return this.nopapField;
            }
            set {
                this.nopapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NopapSpecified {
            get {
                return this.nopapFieldSpecified;
            }
            set {
                this.nopapFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Vc {
            get {
                return this.vcField;
            }
            set {
                this.vcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcSpecified {
            get {
                return this.vcFieldSpecified;
            }
            set {
                this.vcFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class ExternalThreadResultElement : ThreadResultElementBase {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class ThreadBlindThroughResultElement : ThreadResultElementBase {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class CylSurfaceInternalResultElement : ResultElementBase {
        
        private double apField;
        
        private bool apFieldSpecified;
        
        private double fnField;
        
        private bool fnFieldSpecified;
        
        private double vcField;
        
        private bool vcFieldSpecified;
        
        /// <remarks/>
        public double Ap {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApSpecified {
            get {
                return this.apFieldSpecified;
            }
            set {
                this.apFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Fn {
            get {
                return this.fnField;
            }
            set {
                this.fnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FnSpecified {
            get {
                return this.fnFieldSpecified;
            }
            set {
                this.fnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Vc {
            get {
                return this.vcField;
            }
            set {
                this.vcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcSpecified {
            get {
                return this.vcFieldSpecified;
            }
            set {
                this.vcFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class GroovingResultElement : ResultElementBase {
        
        private double fnField;
        
        private bool fnFieldSpecified;
        
        private double vcField;
        
        private bool vcFieldSpecified;
        
        /// <remarks/>
        public double Fn {
            get {
                return this.fnField;
            }
            set {
                this.fnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FnSpecified {
            get {
                return this.fnFieldSpecified;
            }
            set {
                this.fnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Vc {
            get {
                return this.vcField;
            }
            set {
                this.vcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcSpecified {
            get {
                return this.vcFieldSpecified;
            }
            set {
                this.vcFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class FacingOffBarResultElement : ResultElementBase {
        
        private double apField;
        
        private bool apFieldSpecified;
        
        private double fnField;
        
        private bool fnFieldSpecified;
        
        private double vcField;
        
        private bool vcFieldSpecified;
        
        /// <remarks/>
        public double Ap {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApSpecified {
            get {
                return this.apFieldSpecified;
            }
            set {
                this.apFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Fn {
            get {
                return this.fnField;
            }
            set {
                this.fnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FnSpecified {
            get {
                return this.fnFieldSpecified;
            }
            set {
                this.fnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Vc {
            get {
                return this.vcField;
            }
            set {
                this.vcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcSpecified {
            get {
                return this.vcFieldSpecified;
            }
            set {
                this.vcFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class MillingResultElement : ResultElementBase {
        
        private System.Nullable<double> aeField;
        
        private bool aeFieldSpecified;
        
        private System.Nullable<double> apField;
        
        private bool apFieldSpecified;
        
        private System.Nullable<double> fzField;
        
        private bool fzFieldSpecified;
        
        private System.Nullable<double> vcField;
        
        private bool vcFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Ae {
            get {
                return this.aeField;
            }
            set {
                this.aeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AeSpecified {
            get {
                return this.aeFieldSpecified;
            }
            set {
                this.aeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Ap {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApSpecified {
            get {
                return this.apFieldSpecified;
            }
            set {
                this.apFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Fz {
            get {
                return this.fzField;
            }
            set {
                this.fzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FzSpecified {
            get {
                return this.fzFieldSpecified;
            }
            set {
                this.fzFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Vc {
            get {
                return this.vcField;
            }
            set {
                this.vcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcSpecified {
            get {
                return this.vcFieldSpecified;
            }
            set {
                this.vcFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class DrillingResultElement : ResultElementBase {
        
        private double fnField;
        
        private bool fnFieldSpecified;
        
        private double vcField;
        
        private bool vcFieldSpecified;
        
        /// <remarks/>
        public double Fn {
            get {
                return this.fnField;
            }
            set {
                this.fnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FnSpecified {
            get {
                return this.fnFieldSpecified;
            }
            set {
                this.fnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Vc {
            get {
                return this.vcField;
            }
            set {
                this.vcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcSpecified {
            get {
                return this.vcFieldSpecified;
            }
            set {
                this.vcFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class PartOffBarResultElement : ResultElementBase {
        
        private double fnField;
        
        private bool fnFieldSpecified;
        
        private double vcField;
        
        private bool vcFieldSpecified;
        
        /// <remarks/>
        public double Fn {
            get {
                return this.fnField;
            }
            set {
                this.fnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FnSpecified {
            get {
                return this.fnFieldSpecified;
            }
            set {
                this.fnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Vc {
            get {
                return this.vcField;
            }
            set {
                this.vcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcSpecified {
            get {
                return this.vcFieldSpecified;
            }
            set {
                this.vcFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class TurningResultElement : ResultElementBase {
        
        private double apField;
        
        private bool apFieldSpecified;
        
        private double fnField;
        
        private bool fnFieldSpecified;
        
        private double vcField;
        
        private bool vcFieldSpecified;
        
        /// <remarks/>
        public double Ap {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApSpecified {
            get {
                return this.apFieldSpecified;
            }
            set {
                this.apFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Fn {
            get {
                return this.fnField;
            }
            set {
                this.fnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FnSpecified {
            get {
                return this.fnFieldSpecified;
            }
            set {
                this.fnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Vc {
            get {
                return this.vcField;
            }
            set {
                this.vcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcSpecified {
            get {
                return this.vcFieldSpecified;
            }
            set {
                this.vcFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable=true)]
    public partial class MaterialHardnessExceptionOutput {
        
        private string hardnessScaleField;
        
        private System.Nullable<double> maxHardnessField;
        
        private bool maxHardnessFieldSpecified;
        
        private System.Nullable<double> minHardnessField;
        
        private bool minHardnessFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HardnessScale {
            get {
                return this.hardnessScaleField;
            }
            set {
                this.hardnessScaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> MaxHardness {
            get {
                return this.maxHardnessField;
            }
            set {
                this.maxHardnessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxHardnessSpecified {
            get {
                return this.maxHardnessFieldSpecified;
            }
            set {
                this.maxHardnessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> MinHardness {
            get {
                return this.minHardnessField;
            }
            set {
                this.minHardnessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinHardnessSpecified {
            get {
                return this.minHardnessFieldSpecified;
            }
            set {
                this.minHardnessFieldSpecified = value;
            }
        }
    }
}
