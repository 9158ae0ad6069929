namespace CodeExpert.Shared.Debugger {
    /// <summary>
    /// A one-shot breakpoint on a line of a layer (run to cursor).
    /// </summary>
    public class TemporaryBreakPoint {
        public TemporaryBreakPoint(string layerName, int lineNumber) {
            LayerName = layerName;
            LineNumber = lineNumber;
        }

        public string LayerName { get; }

        public int LineNumber { get; }
    }
}
