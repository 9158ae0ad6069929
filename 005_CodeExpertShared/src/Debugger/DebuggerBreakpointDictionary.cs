/*
 * Maps a string key to that key's breakpoint collection; data-contract serialization writes each
 * key/value pair as a FileBreakpointPair item.
 */
using Microsoft.Practices.ObjectBuilder2;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CodeExpert.Shared.Debugger {
    [CollectionDataContract(ItemName = "FileBreakpointPair")]
    public class DebuggerBreakpointDictionary : Dictionary<string, DebuggerBreakpointCollection> {
        public DebuggerBreakpointDictionary() : base() { }
    }
}
