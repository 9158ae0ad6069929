using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::NativeLayouts;


namespace MeldeRix.detail
{
    /// <summary>
    /// Owns one heap NativePairBlock. Get hands out the raw pointer and throws
    /// ObjectDisposedException once it is released. ReleaseNative destroys the block, frees its 16
    /// bytes and clears the field, so repeated Dispose calls do nothing.
    /// </summary>
    public unsafe class NativePairHandle : global::System.IDisposable
    {
        private global::NativeLayouts.NativePairBlock* m_ppNative;

        private unsafe void ReleaseNative()
        {
            global::NativeLayouts.NativePairBlock* __slot = m_ppNative;
            // A null field means the block was already released or never set, and nothing is
            // freed.
            if (__slot != null)
            {
                // The native destructor must run before the memory is freed; reversing these two
                // calls would destroy memory that is already freed.
                global::Module1.crls(__slot);
                global::Module1.delete(__slot, 16);
            }
            m_ppNative = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            // Keeps the handle reachable until release has finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The returned pointer is valid only until Dispose, because release frees the block it
        /// points to.
        /// </summary>
        public unsafe global::NativeLayouts.NativePairBlock* Get()
        {
            var ret = m_ppNative;
            if (ret == null) {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return ret;
        }
    }
}

namespace MeldeRix.CNCSim
{
#if MELDERIX_LEFT_OUT // NodePair left out: The name 'First' does not exist in the current context
    public partial class NodePair : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativePairHandle m_native;

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)]
        public bool Contains(global::System.Func<MachineItemNode, bool> predicate)
        {
            return Contains<MachineItemNode>(predicate);
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)]
        public bool Contains<T>(global::System.Func<T, bool> predicate) where T : global::MeldeRix.CNCSim.MachineItemNode
        {
            // Short-circuits, so Second is not tested when First matches.
            var __ret = First.Holds(predicate) || Second.Holds(predicate);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)]
        public bool Contains(global::MeldeRix.CNCSim.MachineItemNode node)
        {
            // Each node is compared with ==, not with Equals.
            var __ret = First == node || Second == node;
            GC.KeepAlive(this);
            return __ret;
        }

        public int Count(global::System.Func<MachineItemNode, bool> predicate)
        {
            return Count<MachineItemNode>(predicate);
        }

        public int Count<T>(global::System.Func<T, bool> predicate) where T : global::MeldeRix.CNCSim.MachineItemNode
        {
            // The result is 0, 1 or 2; both nodes are always tested, so a predicate with side
            // effects runs twice.
            var __ret = First.Holds(predicate) ? 1 : 0;
            if (Second.Holds(predicate))
                __ret++;
            GC.KeepAlive(this);
            return __ret;
        }

        public global::MeldeRix.CNCSim.MachineItemNode FindNode(global::System.Func<MachineItemNode, bool> predicate)
        {
            return FindNode<MachineItemNode>(predicate);
        }

        public T FindNode<T>(global::System.Func<T, bool> predicate) where T : global::MeldeRix.CNCSim.MachineItemNode
        {
            // First wins: when both nodes match, only First is returned.
            if (First.Holds(predicate)) {
                GC.KeepAlive(this);
                return (T) First;
            }
            if (Second.Holds(predicate)) {
                GC.KeepAlive(this);
                return (T) Second;
            }
            // With no match the result is default(T), which is null for a node type.
            return default(T);
        }

        public void Seal()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                m_native.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
