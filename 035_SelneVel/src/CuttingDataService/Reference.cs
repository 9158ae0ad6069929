#pragma warning disable 1591

namespace SelneVel.CuttingDataService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartOffBarResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class PartOffBarResultElement : ResultElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double VcField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DrillingResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class DrillingResultElement : ResultElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double VcField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MillingResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class MillingResultElement : ResultElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ApField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FzField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VcField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ae {
            get {
                return this.AeField;
            }
            set {
                if ((this.AeField.Equals(value) != true)) {
                    this.AeField = value;
                    this.RaisePropertyChanged("Ae");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ap {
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
        public System.Nullable<double> Fz {
            get {
                return this.FzField;
            }
            set {
                if ((this.FzField.Equals(value) != true)) {
                    this.FzField = value;
                    this.RaisePropertyChanged("Fz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vc {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacingOffBarResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class FacingOffBarResultElement : ResultElementBase {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroovingResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class GroovingResultElement : ResultElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double VcField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylSurfaceInternalResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class CylSurfaceInternalResultElement : ResultElementBase {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadBlindThroughResultElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExternalThreadResultElement))]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThreadResultElementBase", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class ThreadResultElementBase : ResultElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ApField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FzField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NopaeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NopapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VcField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ae {
            get {
                return this.AeField;
            }
            set {
                if ((this.AeField.Equals(value) != true)) {
                    this.AeField = value;
                    this.RaisePropertyChanged("Ae");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ap {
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
        public System.Nullable<double> Fn {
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
        public System.Nullable<double> Fz {
            get {
                return this.FzField;
            }
            set {
                if ((this.FzField.Equals(value) != true)) {
                    this.FzField = value;
                    this.RaisePropertyChanged("Fz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Nopae {
            get {
                return this.NopaeField;
            }
            set {
                if ((this.NopaeField.Equals(value) != true)) {
                    this.NopaeField = value;
                    this.RaisePropertyChanged("Nopae");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Nopap {
            get {
                return this.NopapField;
            }
            set {
                if ((this.NopapField.Equals(value) != true)) {
                    this.NopapField = value;
                    this.RaisePropertyChanged("Nopap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vc {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalThreadResultElement", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class ExternalThreadResultElement : ThreadResultElementBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TurningFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartOffBarInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrillingInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfaceInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfacePmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfacePmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlainSurfaceFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShoulderFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CubicalSlotInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CubicalSlotPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CubicalSlotPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHolePmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHolePmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PocketRectHoleFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CubicalSlotFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacingOffBarInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingInputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingExtInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingIntInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroovingAxialInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalPmInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalPmfInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CylSurfaceInternalFInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThreadInputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RotThreadBlindThroughInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RotThreadBlindInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NrtThreadBlindThroughInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NrtThreadBlindInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExternalThreadInput))]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskInputBase", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public class TaskInputBase : InputBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CoolantStyle[] CoolantStylesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CoolantType[] CoolantTypesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CuttingTool[] CuttingToolsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<Fix> FixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MachineIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialDataInput MaterialDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MaterialIdInput MaterialIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CoolantStyle[] CoolantStyles {
            get {
                return this.CoolantStylesField;
            }
            set {
                if ((object.ReferenceEquals(this.CoolantStylesField, value) != true)) {
                    this.CoolantStylesField = value;
                    this.RaisePropertyChanged("CoolantStyles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CoolantType[] CoolantTypes {
            get {
                return this.CoolantTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.CoolantTypesField, value) != true)) {
                    this.CoolantTypesField = value;
                    this.RaisePropertyChanged("CoolantTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CuttingTool[] CuttingTools {
            get {
                return this.CuttingToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.CuttingToolsField, value) != true)) {
                    this.CuttingToolsField = value;
                    this.RaisePropertyChanged("CuttingTools");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<Fix> Fix {
            get {
                return this.FixField;
            }
            set {
                if ((this.FixField.Equals(value) != true)) {
                    this.FixField = value;
                    this.RaisePropertyChanged("Fix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineId {
            get {
                return this.MachineIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MachineIdField, value) != true)) {
                    this.MachineIdField = value;
                    this.RaisePropertyChanged("MachineId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialDataInput MaterialData {
            get {
                return this.MaterialDataField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialDataField, value) != true)) {
                    this.MaterialDataField = value;
                    this.RaisePropertyChanged("MaterialData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaterialIdInput MaterialId {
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
    }
}

#pragma warning restore 1591
