namespace SelneVel.CuttingDataService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultState", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum QueryResultState : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ok = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationFailed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NothingFound = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultipleResultsFound = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultipleMaterialsFound = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoMaterialFound = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaterialIdHardnessOutOfRange = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaterialDataHardnessOutOfRange = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoValidCoolantSpecified = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrderCodeNotExists = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CuttingToolNotSupportedForTask = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToolNotSupported = 100,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoughnessType", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum RoughnessType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rra = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rrt = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rrz = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rrsn = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StrategyStepType", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum StrategyStepType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotDefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Premachining = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Finishing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremachiningLongitudinal = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinishingLongitudinal = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremachiningFace = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinishingFace = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Face = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Longitudinal = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremachiningBottom = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinishingBottom = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremachiningSide = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinishingSide = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThreadMilling = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HelicalMilling = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Drilling = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingPremachiningSide = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingDrillingForPremachining = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingHelicalMillingForPremachining = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingRampingForPremachining = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingPremachiningBottom = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingPremachiningBottomNextCuts = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingHelicalMillingFinishingBottom = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingRampingFinishingBottom = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingFinishingBottom = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PocketMillingFinishingSide = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartingOff = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Grooving = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThreadFormingWithTap = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThreadTurning = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThreadCuttingWithTap = 30,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnitSystem", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum UnitSystem : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SI = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Metric = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imperial = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Wkpscc", Namespace="http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    public enum Wkpscc : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreMachined = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LightSkin = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HeavySkin = 3,
    }
}
