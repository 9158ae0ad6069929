namespace SelneVel.CuttingDataService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketRectHolePmfInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class PocketRectHolePmfInput : SelneVel.CuttingDataService.PocketRectHolePmInput {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessbField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnesssField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness Roughnessb {
            get {
                return this.RoughnessbField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnessbField, value) != true)) {
                    this.RoughnessbField = value;
                    this.RaisePropertyChanged("Roughnessb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness Roughnesss {
            get {
                return this.RoughnesssField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnesssField, value) != true)) {
                    this.RoughnesssField = value;
                    this.RaisePropertyChanged("Roughnesss");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketRectHoleFInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class PocketRectHoleFInput : SelneVel.CuttingDataService.CubicalSlotPmInput {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowbField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessbField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnesssField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Allowb {
            get {
                return this.AllowbField;
            }
            set {
                if ((this.AllowbField.Equals(value) != true)) {
                    this.AllowbField = value;
                    this.RaisePropertyChanged("Allowb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Allows {
            get {
                return this.AllowsField;
            }
            set {
                if ((this.AllowsField.Equals(value) != true)) {
                    this.AllowsField = value;
                    this.RaisePropertyChanged("Allows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness Roughnessb {
            get {
                return this.RoughnessbField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnessbField, value) != true)) {
                    this.RoughnessbField = value;
                    this.RaisePropertyChanged("Roughnessb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness Roughnesss {
            get {
                return this.RoughnesssField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnesssField, value) != true)) {
                    this.RoughnesssField = value;
                    this.RaisePropertyChanged("Roughnesss");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CubicalSlotFInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class CubicalSlotFInput : SelneVel.CuttingDataService.CubicalSlotInput {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowbField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessbField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnesssField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Allowb {
            get {
                return this.AllowbField;
            }
            set {
                if ((this.AllowbField.Equals(value) != true)) {
                    this.AllowbField = value;
                    this.RaisePropertyChanged("Allowb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Allows {
            get {
                return this.AllowsField;
            }
            set {
                if ((this.AllowsField.Equals(value) != true)) {
                    this.AllowsField = value;
                    this.RaisePropertyChanged("Allows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness Roughnessb {
            get {
                return this.RoughnessbField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnessbField, value) != true)) {
                    this.RoughnessbField = value;
                    this.RaisePropertyChanged("Roughnessb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness Roughnesss {
            get {
                return this.RoughnesssField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnesssField, value) != true)) {
                    this.RoughnesssField = value;
                    this.RaisePropertyChanged("Roughnesss");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacingOffBarInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class FacingOffBarInput : SelneVel.CuttingDataService.TaskInputBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Cutcc> CutccField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Hand> HandField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MmcxField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RpmxField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Wkpscc> WkpsccField;
        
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
        public SelneVel.CuttingDataService.Roughness Roughness {
            get {
                return this.RoughnessField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnessField, value) != true)) {
                    this.RoughnessField = value;
                    this.RaisePropertyChanged("Roughness");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Width {
            get {
                return this.WidthField;
            }
            set {
                if ((this.WidthField.Equals(value) != true)) {
                    this.WidthField = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
        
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroovingInputBase", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.GroovingExtInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.GroovingIntInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.GroovingAxialInput))]
    public class GroovingInputBase : SelneVel.CuttingDataService.TaskInputBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Cutcc> CutccField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Hand> HandField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LwtollField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LwtoluField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RadiusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RtollField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RtoluField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WidthField;
        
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
        public System.Nullable<double> Lwtoll {
            get {
                return this.LwtollField;
            }
            set {
                if ((this.LwtollField.Equals(value) != true)) {
                    this.LwtollField = value;
                    this.RaisePropertyChanged("Lwtoll");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lwtolu {
            get {
                return this.LwtoluField;
            }
            set {
                if ((this.LwtoluField.Equals(value) != true)) {
                    this.LwtoluField = value;
                    this.RaisePropertyChanged("Lwtolu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Radius {
            get {
                return this.RadiusField;
            }
            set {
                if ((this.RadiusField.Equals(value) != true)) {
                    this.RadiusField = value;
                    this.RaisePropertyChanged("Radius");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rtoll {
            get {
                return this.RtollField;
            }
            set {
                if ((this.RtollField.Equals(value) != true)) {
                    this.RtollField = value;
                    this.RaisePropertyChanged("Rtoll");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rtolu {
            get {
                return this.RtoluField;
            }
            set {
                if ((this.RtoluField.Equals(value) != true)) {
                    this.RtoluField = value;
                    this.RaisePropertyChanged("Rtolu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Width {
            get {
                return this.WidthField;
            }
            set {
                if ((this.WidthField.Equals(value) != true)) {
                    this.WidthField = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroovingExtInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.GroovingIntInput))]
    public class GroovingExtInput : SelneVel.CuttingDataService.GroovingInputBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmsField;
        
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
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroovingIntInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class GroovingIntInput : SelneVel.CuttingDataService.GroovingExtInput {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DepthField;
        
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
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroovingAxialInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class GroovingAxialInput : SelneVel.CuttingDataService.GroovingInputBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DepthMfField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmnField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DepthMf {
            get {
                return this.DepthMfField;
            }
            set {
                if ((this.DepthMfField.Equals(value) != true)) {
                    this.DepthMfField = value;
                    this.RaisePropertyChanged("DepthMf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Dmn {
            get {
                return this.DmnField;
            }
            set {
                if ((this.DmnField.Equals(value) != true)) {
                    this.DmnField = value;
                    this.RaisePropertyChanged("Dmn");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylSurfaceInternalPmInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.CylSurfaceInternalPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.CylSurfaceInternalFInput))]
    public class CylSurfaceInternalPmInput : SelneVel.CuttingDataService.TaskInputBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Cutcc> CutccField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DwField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Hand> HandField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LmField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Wkpscc> WkpsccField;
        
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
        public System.Nullable<double> Dw {
            get {
                return this.DwField;
            }
            set {
                if ((this.DwField.Equals(value) != true)) {
                    this.DwField = value;
                    this.RaisePropertyChanged("Dw");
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylSurfaceInternalPmfInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.CylSurfaceInternalFInput))]
    public class CylSurfaceInternalPmfInput : SelneVel.CuttingDataService.CylSurfaceInternalPmInput {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelneVel.CuttingDataService.Roughness Roughness {
            get {
                return this.RoughnessField;
            }
            set {
                if ((object.ReferenceEquals(this.RoughnessField, value) != true)) {
                    this.RoughnessField = value;
                    this.RaisePropertyChanged("Roughness");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylSurfaceInternalFInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class CylSurfaceInternalFInput : SelneVel.CuttingDataService.CylSurfaceInternalPmfInput {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowlField;
        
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
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThreadInputBase", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.RotThreadBlindThroughInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.RotThreadBlindInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.NrtThreadBlindThroughInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.NrtThreadBlindInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.ExternalThreadInput))]
    public class ThreadInputBase : SelneVel.CuttingDataService.TaskInputBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Hand> HandField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TctrField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TdiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ThdhField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ThftsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ThlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TpiField;
        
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
        public string Tctr {
            get {
                return this.TctrField;
            }
            set {
                if ((object.ReferenceEquals(this.TctrField, value) != true)) {
                    this.TctrField = value;
                    this.RaisePropertyChanged("Tctr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Td {
            get {
                return this.TdField;
            }
            set {
                if ((this.TdField.Equals(value) != true)) {
                    this.TdField = value;
                    this.RaisePropertyChanged("Td");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tdi {
            get {
                return this.TdiField;
            }
            set {
                if ((this.TdiField.Equals(value) != true)) {
                    this.TdiField = value;
                    this.RaisePropertyChanged("Tdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Thdh {
            get {
                return this.ThdhField;
            }
            set {
                if ((object.ReferenceEquals(this.ThdhField, value) != true)) {
                    this.ThdhField = value;
                    this.RaisePropertyChanged("Thdh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Thfts {
            get {
                return this.ThftsField;
            }
            set {
                if ((object.ReferenceEquals(this.ThftsField, value) != true)) {
                    this.ThftsField = value;
                    this.RaisePropertyChanged("Thfts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Thl {
            get {
                return this.ThlField;
            }
            set {
                if ((this.ThlField.Equals(value) != true)) {
                    this.ThlField = value;
                    this.RaisePropertyChanged("Thl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tp {
            get {
                return this.TpField;
            }
            set {
                if ((this.TpField.Equals(value) != true)) {
                    this.TpField = value;
                    this.RaisePropertyChanged("Tp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tpi {
            get {
                return this.TpiField;
            }
            set {
                if ((this.TpiField.Equals(value) != true)) {
                    this.TpiField = value;
                    this.RaisePropertyChanged("Tpi");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotThreadBlindThroughInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.RotThreadBlindInput))]
    public class RotThreadBlindThroughInput : SelneVel.CuttingDataService.ThreadInputBase {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotThreadBlindInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class RotThreadBlindInput : SelneVel.CuttingDataService.RotThreadBlindThroughInput {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LmClearanceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> LmClearance {
            get {
                return this.LmClearanceField;
            }
            set {
                if ((this.LmClearanceField.Equals(value) != true)) {
                    this.LmClearanceField = value;
                    this.RaisePropertyChanged("LmClearance");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NrtThreadBlindThroughInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.NrtThreadBlindInput))]
    public class NrtThreadBlindThroughInput : SelneVel.CuttingDataService.ThreadInputBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TprigpField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Tprigp {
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NrtThreadBlindInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class NrtThreadBlindInput : SelneVel.CuttingDataService.NrtThreadBlindThroughInput {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LmClearanceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> LmClearance {
            get {
                return this.LmClearanceField;
            }
            set {
                if ((this.LmClearanceField.Equals(value) != true)) {
                    this.LmClearanceField = value;
                    this.RaisePropertyChanged("LmClearance");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalThreadInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class ExternalThreadInput : SelneVel.CuttingDataService.ThreadInputBase {
    }
}
