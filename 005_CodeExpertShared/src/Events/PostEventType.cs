namespace CodeExpert.Shared.Events {
    /// <summary>
    /// What a post event reports; the host's client reads the same names.
    /// </summary>
    public enum PostEventType {
        G1,
        Stop,
        InitializeDebugger,
        InitializeDebuggerComplete,
        ProcessComplete,
        DebuggerRun,
        DebuggerPlay,
        DebuggerPause,
        DebuggerStepInto,
        DebuggerStepOver,
        DebuggerStepOut,
        ShowOutputWindow,
        ClearOutputWindow,
        ParseError,
        PostEngineThreadComplete,
        DebuggerOutputGoToError,
        IntellisenseReady,
        RunCHookWithIPC,
        RunCHookWithIPCComplete,
        Exception,
    }
}
