using global::System;
using global::System.Collections;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Linq;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::System.Reflection;
using global::System.Text;
using global::System.IO;
using global::System.Diagnostics;
using global::System.Globalization;
using global::System.Runtime.ExceptionServices;


namespace MeldeRix.detail
{
    /// <summary>
    /// Owns one heap NativeNodeBlock; release destroys it, frees 16 bytes and clears the field,
    /// after which Get throws.
    /// </summary>
    public unsafe class NativeNodeHandle : global::System.IDisposable
    {
        private global::NativeLayouts.NativeNodeBlock* m_ppNative;

        private unsafe void ReleaseNative()
        {
            global::NativeLayouts.NativeNodeBlock* __slot = m_ppNative;
            if (__slot != null)
            {
                global::Module1.crlt(__slot);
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
            GC.KeepAlive(this);
        }

        public unsafe global::NativeLayouts.NativeNodeBlock* Get()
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
#if MELDERIX_REPEAT // repeat of MachineItemNode: the build takes it from MachineItemNode.cs
    public partial class MachineItemNode : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeNodeHandle m_native;

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)]
        public bool Equals(global::MeldeRix.CNCSim.MachineItemNode other)
        {
            // Both Equals overloads defer to the == operator and follow whatever it compares.
            var __ret = other == this;
            return __ret;
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)]
        public override bool Equals(global::System.Object other)
        {
            // "as" turns an object of another type into null, which is then compared with this.
            var __ret = other as global::MeldeRix.CNCSim.MachineItemNode == this;
            return __ret;
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)]
        public static bool operator !=(global::MeldeRix.CNCSim.MachineItemNode left, global::MeldeRix.CNCSim.MachineItemNode right)
        {
            var __ret = !(left == right);
            return __ret;
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)]
        internal static bool AlwaysTrue<T>(T node) where T : global::MeldeRix.CNCSim.MachineItemNode
        {
            return true;
        }

        public void Touch()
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
