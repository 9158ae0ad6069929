namespace SelneVel.CuttingDataService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TurningInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.TurningPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.TurningPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.TurningFInput))]
    [System.SerializableAttribute()]
    public partial class TurningInput : SelneVel.CuttingDataService.TaskInputBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Cutcc> CutccField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Hand> HandField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MmcxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RpmxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SelneVel.CuttingDataService.Cutcc> Cutcc {
            get {
                return this.CutccField;
            }
            set {
                if ((this.CutccField.Equals(value) != true)) {
                    this.CutccField = value;
                    this.RaisePropertyChanged("Cutcc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Dme {
            get {
                return this.DmeField;
            }
            set {
                if ((this.DmeField.Equals(value) != true)) {
                    this.DmeField = value;
                    this.RaisePropertyChanged("Dme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Dms {
            get {
                return this.DmsField;
            }
            set {
                if ((this.DmsField.Equals(value) != true)) {
                    this.DmsField = value;
                    this.RaisePropertyChanged("Dms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SelneVel.CuttingDataService.Hand> Hand {
            get {
                return this.HandField;
            }
            set {
                if ((this.HandField.Equals(value) != true)) {
                    this.HandField = value;
                    this.RaisePropertyChanged("Hand");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lm {
            get {
                return this.LmField;
            }
            set {
                if ((this.LmField.Equals(value) != true)) {
                    this.LmField = value;
                    this.RaisePropertyChanged("Lm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mmcx {
            get {
                return this.MmcxField;
            }
            set {
                if ((this.MmcxField.Equals(value) != true)) {
                    this.MmcxField = value;
                    this.RaisePropertyChanged("Mmcx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rpmx {
            get {
                return this.RpmxField;
            }
            set {
                if ((this.RpmxField.Equals(value) != true)) {
                    this.RpmxField = value;
                    this.RaisePropertyChanged("Rpmx");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TurningPmInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.TurningPmfInput))]
    [System.SerializableAttribute()]
    public partial class TurningPmInput : SelneVel.CuttingDataService.TurningInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Wkpscc> WkpsccField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SelneVel.CuttingDataService.Wkpscc> Wkpscc {
            get {
                return this.WkpsccField;
            }
            set {
                if ((this.WkpsccField.Equals(value) != true)) {
                    this.WkpsccField = value;
                    this.RaisePropertyChanged("Wkpscc");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TurningPmfInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class TurningPmfInput : SelneVel.CuttingDataService.TurningPmInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness SurfaceFinishField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness SurfaceFinish {
            get {
                return this.SurfaceFinishField;
            }
            set {
                if ((object.ReferenceEquals(this.SurfaceFinishField, value) != true)) {
                    this.SurfaceFinishField = value;
                    this.RaisePropertyChanged("SurfaceFinish");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TurningFInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class TurningFInput : SelneVel.CuttingDataService.TurningInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness SurfaceFinishField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Allowl {
            get {
                return this.AllowlField;
            }
            set {
                if ((this.AllowlField.Equals(value) != true)) {
                    this.AllowlField = value;
                    this.RaisePropertyChanged("Allowl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness SurfaceFinish {
            get {
                return this.SurfaceFinishField;
            }
            set {
                if ((object.ReferenceEquals(this.SurfaceFinishField, value) != true)) {
                    this.SurfaceFinishField = value;
                    this.RaisePropertyChanged("SurfaceFinish");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartOffBarInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class PartOffBarInput : SelneVel.CuttingDataService.TaskInputBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Cutcc> CutccField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Hand> HandField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WkpslCostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SelneVel.CuttingDataService.Cutcc> Cutcc {
            get {
                return this.CutccField;
            }
            set {
                if ((this.CutccField.Equals(value) != true)) {
                    this.CutccField = value;
                    this.RaisePropertyChanged("Cutcc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Dms {
            get {
                return this.DmsField;
            }
            set {
                if ((this.DmsField.Equals(value) != true)) {
                    this.DmsField = value;
                    this.RaisePropertyChanged("Dms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SelneVel.CuttingDataService.Hand> Hand {
            get {
                return this.HandField;
            }
            set {
                if ((this.HandField.Equals(value) != true)) {
                    this.HandField = value;
                    this.RaisePropertyChanged("Hand");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> WkpslCost {
            get {
                return this.WkpslCostField;
            }
            set {
                if ((this.WkpslCostField.Equals(value) != true)) {
                    this.WkpslCostField = value;
                    this.RaisePropertyChanged("WkpslCost");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DrillingInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class DrillingInput : SelneVel.CuttingDataService.TaskInputBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BhfpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ChfpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DepthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DiameterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DtollField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DtoluField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IenfpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IexfpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SmfpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TchaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ThfpField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Bhfp {
            get {
                return this.BhfpField;
            }
            set {
                if ((this.BhfpField.Equals(value) != true)) {
                    this.BhfpField = value;
                    this.RaisePropertyChanged("Bhfp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Chfp {
            get {
                return this.ChfpField;
            }
            set {
                if ((this.ChfpField.Equals(value) != true)) {
                    this.ChfpField = value;
                    this.RaisePropertyChanged("Chfp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Depth {
            get {
                return this.DepthField;
            }
            set {
                if ((this.DepthField.Equals(value) != true)) {
                    this.DepthField = value;
                    this.RaisePropertyChanged("Depth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Diameter {
            get {
                return this.DiameterField;
            }
            set {
                if ((this.DiameterField.Equals(value) != true)) {
                    this.DiameterField = value;
                    this.RaisePropertyChanged("Diameter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Dtoll {
            get {
                return this.DtollField;
            }
            set {
                if ((this.DtollField.Equals(value) != true)) {
                    this.DtollField = value;
                    this.RaisePropertyChanged("Dtoll");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Dtolu {
            get {
                return this.DtoluField;
            }
            set {
                if ((this.DtoluField.Equals(value) != true)) {
                    this.DtoluField = value;
                    this.RaisePropertyChanged("Dtolu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Ienfp {
            get {
                return this.IenfpField;
            }
            set {
                if ((this.IenfpField.Equals(value) != true)) {
                    this.IenfpField = value;
                    this.RaisePropertyChanged("Ienfp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Iexfp {
            get {
                return this.IexfpField;
            }
            set {
                if ((this.IexfpField.Equals(value) != true)) {
                    this.IexfpField = value;
                    this.RaisePropertyChanged("Iexfp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Smfp {
            get {
                return this.SmfpField;
            }
            set {
                if ((this.SmfpField.Equals(value) != true)) {
                    this.SmfpField = value;
                    this.RaisePropertyChanged("Smfp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tcha {
            get {
                return this.TchaField;
            }
            set {
                if ((object.ReferenceEquals(this.TchaField, value) != true)) {
                    this.TchaField = value;
                    this.RaisePropertyChanged("Tcha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Thfp {
            get {
                return this.ThfpField;
            }
            set {
                if ((this.ThfpField.Equals(value) != true)) {
                    this.ThfpField = value;
                    this.RaisePropertyChanged("Thfp");
                }
            }
        }
    }
}
