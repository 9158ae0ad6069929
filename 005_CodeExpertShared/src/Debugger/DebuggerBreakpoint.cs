/*
 * Serializable breakpoint record: a line number and whether the breakpoint is enabled.
 */
using System.Runtime.Serialization;

namespace CodeExpert.Shared.Debugger {
    [DataContract]
    public class DebuggerBreakPoint {
        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public int LineNumber { get; set; }
    }
}
