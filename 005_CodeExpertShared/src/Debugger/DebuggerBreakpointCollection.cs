/*
 * Observable list of breakpoints, so bound views see additions and removals, serialized as a
 * data-contract collection.
 */
using Microsoft.Practices.ObjectBuilder2;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace CodeExpert.Shared.Debugger {
    [CollectionDataContract]
    public class DebuggerBreakpointCollection : ObservableCollection<DebuggerBreakPoint> {
        public DebuggerBreakpointCollection() : base() { }
    }
}
