namespace SelneVel.CuttingDataService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlainSurfaceInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PlainSurfacePmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PlainSurfacePmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PlainSurfaceFInput))]
    [System.SerializableAttribute()]
    public partial class PlainSurfaceInput : SelneVel.CuttingDataService.TaskInputBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> IntrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WidthField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Intr {
            get {
                return this.IntrField;
            }
            set {
                if ((this.IntrField.Equals(value) != true)) {
                    this.IntrField = value;
                    this.RaisePropertyChanged("Intr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlainSurfacePmInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PlainSurfacePmfInput))]
    [System.SerializableAttribute()]
    public partial class PlainSurfacePmInput : SelneVel.CuttingDataService.PlainSurfaceInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DepthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Wkpscc> WkpsccField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PlainSurfacePmfInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class PlainSurfacePmfInput : SelneVel.CuttingDataService.PlainSurfacePmInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessbField;
        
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlainSurfaceFInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class PlainSurfaceFInput : SelneVel.CuttingDataService.PlainSurfaceInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessbField;
        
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShoulderInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.ShoulderPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.ShoulderPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.ShoulderFInput))]
    [System.SerializableAttribute()]
    public partial class ShoulderInput : SelneVel.CuttingDataService.TaskInputBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<SelneVel.CuttingDataService.Axissp> AxisspField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DepthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WidthField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SelneVel.CuttingDataService.Axissp> Axissp {
            get {
                return this.AxisspField;
            }
            set {
                if ((this.AxisspField.Equals(value) != true)) {
                    this.AxisspField = value;
                    this.RaisePropertyChanged("Axissp");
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
        public System.Nullable<double> Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShoulderPmInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.ShoulderPmfInput))]
    [System.SerializableAttribute()]
    public partial class ShoulderPmInput : SelneVel.CuttingDataService.ShoulderInput {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ShoulderPmfInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class ShoulderPmfInput : SelneVel.CuttingDataService.ShoulderPmInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShoulderFInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class ShoulderFInput : SelneVel.CuttingDataService.ShoulderInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AllowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CubicalSlotInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.CubicalSlotPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.CubicalSlotPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PocketRectHolePmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PocketRectHolePmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PocketRectHoleFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.CubicalSlotFInput))]
    [System.SerializableAttribute()]
    public partial class CubicalSlotInput : SelneVel.CuttingDataService.TaskInputBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DepthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RadiusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WidthField;
        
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
        public System.Nullable<double> Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CubicalSlotPmInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.CubicalSlotPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PocketRectHolePmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PocketRectHolePmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PocketRectHoleFInput))]
    [System.SerializableAttribute()]
    public partial class CubicalSlotPmInput : SelneVel.CuttingDataService.CubicalSlotInput {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CubicalSlotPmfInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.SerializableAttribute()]
    public partial class CubicalSlotPmfInput : SelneVel.CuttingDataService.CubicalSlotPmInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelneVel.CuttingDataService.Roughness RoughnessbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketRectHolePmInput", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelneVel.CuttingDataService.PocketRectHolePmfInput))]
    [System.SerializableAttribute()]
    public partial class PocketRectHolePmInput : SelneVel.CuttingDataService.CubicalSlotPmInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DmsField;
        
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
}
