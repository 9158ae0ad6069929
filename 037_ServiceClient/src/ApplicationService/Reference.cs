#pragma warning disable 1591

namespace ServiceClient.ApplicationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenMachineTypes", Namespace="http://schemas.datacontract.org/2004/07/Machine.Models.PostResources")]
    [System.Flags()]
    public enum TokenMachineTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Head = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Turret = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RightSpindle = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenMillTypes", Namespace="http://schemas.datacontract.org/2004/07/Machine.Models.PostResources")]
    [System.Flags()]
    public enum TokenMillTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaceRotary = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FacePlanar = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CrossPlanar = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AxisSub = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlaneRotation = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultiAxisDrill = 32,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenOperationTypes", Namespace="http://schemas.datacontract.org/2004/07/Machine.Models.PostResources")]
    [System.Flags()]
    public enum TokenOperationTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mill = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultiAxis = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lathe = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Drill = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BarFeed = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpindleClamp = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpindleMove = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpindleSync = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tailstock = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TurretPark = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SteadyRest = 1024,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenConfigurationTypes", Namespace="http://schemas.datacontract.org/2004/07/Machine.Models.PostResources")]
    [System.Flags()]
    public enum TokenConfigurationTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Job = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stream = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Operation = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Toolchange = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Approach = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Motion = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Retract = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SyncPoint = 128,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenType", Namespace="http://schemas.datacontract.org/2004/07/Machine.Models.PostResources")]
    public enum TokenType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Double = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        State = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostEventType", Namespace="http://schemas.datacontract.org/2004/07/CodeExpert.Shared.Events")]
    public enum PostEventType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        G1 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stop = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InitializeDebugger = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InitializeDebuggerComplete = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcessComplete = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebuggerRun = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebuggerPlay = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebuggerPause = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebuggerStepInto = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebuggerStepOver = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebuggerStepOut = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowOutputWindow = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClearOutputWindow = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParseError = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostEngineThreadComplete = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebuggerOutputGoToError = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IntellisenseReady = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunCHookWithIPC = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunCHookWithIPCComplete = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exception = 19,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SimulationView", Namespace="http://schemas.datacontract.org/2004/07/SyncManager.Commands")]
    public enum SimulationView : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Optimized = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Top = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bottom = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Front = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Back = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Right = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Left = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Isometric = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostAction", Namespace="http://schemas.datacontract.org/2004/07/CodeExpert.Shared.Services")]
    public enum PostAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Post = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostSilent = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebugRun = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebugPlay = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MastercamFileType", Namespace="http://schemas.datacontract.org/2004/07/Machine.Models")]
    public enum MastercamFileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MachineDefinition = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transfer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperationsInch = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperationsMetric = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultsInch = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultsMetric = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostText = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComponentLibraryInch = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComponentLibraryMetric = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToolDatabaseInch = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToolDatabaseMetric = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CollisionCheck = 11,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveAction", Namespace="http://schemas.datacontract.org/2004/07/Machine.Services.MachineMigration")]
    public enum SaveAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Replace = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Copy = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Skip = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 3,
    }
}

#pragma warning restore 1591
