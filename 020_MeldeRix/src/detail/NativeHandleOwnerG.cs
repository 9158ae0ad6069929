/*
 * Keeps a 16-byte heap block for a NativeBlock039, produced by bzwk from a pointer or by ehib from
 * a referenced value, and returns it through Get. A named owner also keeps an 8-byte
 * NativeErrorMessage that holds a GCHandle to "<name> was not disposed.". Dispose() drops that
 * message and then frees the block through cxgk. Dispose(false) finds the message still present,
 * so ReleaseNative throws an ApplicationException in place of freeing anything. Once the pointer
 * is null, Get throws ObjectDisposedException.
 */
namespace MeldeRix.detail
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class NativeHandleOwnerG : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock039* m_ppNative;
        /// <summary>
        /// Non-null only for a named owner that has not been disposed through Dispose().
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public unsafe NativeHandleOwnerG(NativeLayouts.NativeBlock039* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock039* storage = (NativeLayouts.NativeBlock039*)global::Module1.@new(16ul);
            // A failed allocation leaves this null, so Get will throw later.
            this.m_ppNative = storage != null ? global::Module1.bzwk(storage, native) : null;
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public unsafe NativeHandleOwnerG(ref NativeLayouts.NativeBlock039 native, string managedTypeName)
        {
            NativeLayouts.NativeBlock039* storage = (NativeLayouts.NativeBlock039*)global::Module1.@new(16ul);
            if (storage != null)
            {
                // Pins the referenced NativeBlock039 only while ehib reads it.
                fixed (NativeLayouts.NativeBlock039* source = &native)
                {
                    this.m_ppNative = global::Module1.ehib(storage, source);
                }
            }
            else
            {
                this.m_ppNative = null;
            }
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// The message is freed and nulled before ReleaseNative runs; swapping the order would make
        /// an explicit Dispose throw.
        /// </summary>
        private unsafe void DisposeExplicitly()
        {
            global::NativeErrorMessage* message = this.m_notDisposedErrorMessage;
            if (message != null)
            {
                global::Module1.bjju(message);
                global::Module1.delete((void*)message, 8ul);
            }
            this.m_notDisposedErrorMessage = null;
            this.ReleaseNative();
        }

        /// <summary>
        /// Example: with a message still set, bjjv(message, 1u) runs, the field is cleared and the
        /// exception is thrown, so cxgk is skipped. Otherwise cxgk runs, the 16 bytes are deleted
        /// and the field is nulled, which makes later calls no-ops.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            global::NativeErrorMessage* message = this.m_notDisposedErrorMessage;
            if (message != null)
            {
                ApplicationException exception = new ApplicationException(global::Module1.bjjw(message));
                global::Module1.bjjv(message, 1u);
                this.m_notDisposedErrorMessage = null;
                throw exception;
            }
            NativeLayouts.NativeBlock039* native = this.m_ppNative;
            if (native != null)
            {
                global::Module1.cxgk(native);
                global::Module1.delete((void*)native, 16ul);
            }
            this.m_ppNative = null;
        }

        public unsafe NativeLayouts.NativeBlock039* Get()
        {
            NativeLayouts.NativeBlock039* native = this.m_ppNative;
            if (native == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }

        /// <summary>
        /// A null name gives null and disables the check. Otherwise the handle is written as a
        /// 64-bit value into an 8-byte block.
        /// </summary>
        private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            global::NativeErrorMessage* message = (global::NativeErrorMessage*)global::Module1.@new(8ul);
            // Only an exception from the concatenation or GCHandle.Alloc leaves this false, and
            // the finally block then frees the 8 bytes.
            bool constructed = false;
            try
            {
                if (message != null)
                {
                    IntPtr handle = (IntPtr)GCHandle.Alloc(managedTypeName + " was not disposed.");
                    *(long*)message = (long)handle;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    global::Module1.delete((void*)message, 8ul);
                }
            }
            return message;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeExplicitly();
            }
            else
            {
                // The message has not been cleared on this path, so a named owner throws.
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// With no name there is no message, so this owner never throws on release.
        /// </summary>
        public unsafe NativeHandleOwnerG(NativeLayouts.NativeBlock039* native)
        {
            NativeLayouts.NativeBlock039* storage = (NativeLayouts.NativeBlock039*)global::Module1.@new(16ul);
            this.m_ppNative = storage != null ? global::Module1.bzwk(storage, native) : null;
            this.m_notDisposedErrorMessage = null;
        }
    }
}
