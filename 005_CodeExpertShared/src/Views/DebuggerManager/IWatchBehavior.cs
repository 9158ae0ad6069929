namespace CodeExpert.Shared.Views.DebuggerManager {
    /// <summary>
    /// The editor behaviour that evaluates watches; set on the debugger manager by the editor view.
    /// </summary>
    public interface IWatchBehavior {
    }
}
