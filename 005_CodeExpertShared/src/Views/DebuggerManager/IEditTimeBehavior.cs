namespace CodeExpert.Shared.Views.DebuggerManager {
    /// <summary>
    /// The editor behaviour active while not debugging; set on the debugger manager by the editor view.
    /// </summary>
    public interface IEditTimeBehavior {
    }
}
