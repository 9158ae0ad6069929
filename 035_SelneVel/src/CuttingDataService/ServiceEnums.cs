// Enumerations of the cutting data service reference that the code uses without naming a member;
// their members are the ones the requests and the gateway's answers need.
#pragma warning disable 1591

namespace SelneVel.CuttingDataService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Hand", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum Hand : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Right = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Left = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Neutral = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CoolantType", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum CoolantType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dry = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Emulsion = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Oil = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MinimumQuantityLubrication = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CoolantStyle", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum CoolantStyle : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        External = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internal = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Cutcc", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum Cutcc : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Good = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Average = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Difficult = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Fix", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum Fix : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Good = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Average = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Poor = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Axissp", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum Axissp : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Horizontal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vertical = 1,
    }
}

#pragma warning restore 1591
