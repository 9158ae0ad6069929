namespace CodeExpert.Shared.Events {
    /// <summary>
    /// Payload of PostEventDebuggerOutput: one line of debugger output.
    /// </summary>
    public class PostEventDebuggerOutputArgs {
        public PostEventDebuggerOutputArgs(string text) {
            Text = text;
        }

        public string Text { get; }
    }
}
