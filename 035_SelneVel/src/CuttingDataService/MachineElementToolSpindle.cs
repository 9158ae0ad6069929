namespace SelneVel.CuttingDataService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineElementToolSpindle", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.Metadata")]
    [System.SerializableAttribute()]
    public partial class MachineElementToolSpindle : MachineElement {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RevolutionMaxRigidTappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RigidTappingPropertyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RevolutionMaxRigidTapping {
            get {
                return this.RevolutionMaxRigidTappingField;
            }
            set {
                if ((this.RevolutionMaxRigidTappingField.Equals(value) != true)) {
                    this.RevolutionMaxRigidTappingField = value;
                    this.RaisePropertyChanged("RevolutionMaxRigidTapping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RigidTappingProperty {
            get {
                return this.RigidTappingPropertyField;
            }
            set {
                if ((this.RigidTappingPropertyField.Equals(value) != true)) {
                    this.RigidTappingPropertyField = value;
                    this.RaisePropertyChanged("RigidTappingProperty");
                }
            }
        }
    }
}
