/*
 * Owns a 16-byte heap block for a NativeBlock037, filled by egwk from a pointer or by brfw from a
 * referenced value, and exposes it through Get until release. Giving a type name adds an 8-byte
 * NativeErrorMessage that holds a GCHandle to "<name> was not disposed.". Dispose() releases that
 * message first and then frees the block with cosq. Dispose(false) leaves the message set, so
 * ReleaseNative throws an ApplicationException made from bjjw instead. Get throws
 * ObjectDisposedException whenever the stored pointer is null.
 */
namespace MeldeRix.detail
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class NativeHandleOwnerF : IDisposable
    {
        /// <summary>
        /// Null after release, or from the start if the 16-byte allocation returned null.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock037* m_ppNative;
        /// <summary>
        /// Only the named constructors set this; both disposal paths clear it.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public unsafe NativeHandleOwnerF(NativeLayouts.NativeBlock037* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock037* storage = (NativeLayouts.NativeBlock037*)global::Module1.@new(16ul);
            // On a null allocation egwk is not called and the field is left null.
            this.m_ppNative = storage != null ? global::Module1.egwk(storage, native) : null;
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public unsafe NativeHandleOwnerF(ref NativeLayouts.NativeBlock037 native, string managedTypeName)
        {
            NativeLayouts.NativeBlock037* storage = (NativeLayouts.NativeBlock037*)global::Module1.@new(16ul);
            if (storage != null)
            {
                // The fixed statement keeps the referenced value in place during the brfw call.
                fixed (NativeLayouts.NativeBlock037* source = &native)
                {
                    this.m_ppNative = global::Module1.brfw(storage, source);
                }
            }
            else
            {
                this.m_ppNative = null;
            }
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Calls bjju, frees the 8-byte message and nulls the field; without this step,
        /// ReleaseNative would throw for every named owner.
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
        /// Example: a second Dispose() finds both fields null and returns without doing anything.
        /// Through Dispose(false) on a named owner, bjjv(message, 1u) runs, the message is cleared
        /// and the exception leaves the method before cosq, with m_ppNative untouched.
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
            NativeLayouts.NativeBlock037* native = this.m_ppNative;
            if (native != null)
            {
                global::Module1.cosq(native);
                global::Module1.delete((void*)native, 16ul);
            }
            this.m_ppNative = null;
        }

        public unsafe NativeLayouts.NativeBlock037* Get()
        {
            NativeLayouts.NativeBlock037* native = this.m_ppNative;
            if (native == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }

        /// <summary>
        /// For a null name this returns null, so no check is made. Otherwise the GCHandle is stored
        /// as a long in the block's first 8 bytes.
        /// </summary>
        private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            global::NativeErrorMessage* message = (global::NativeErrorMessage*)global::Module1.@new(8ul);
            // This flag stays false only when the text or handle creation throws, and then the
            // finally block frees the block.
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
                // This path bypasses the message cleanup, so a named owner throws here.
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stores no message, so this owner is released on either path without an exception.
        /// </summary>
        public unsafe NativeHandleOwnerF(NativeLayouts.NativeBlock037* native)
        {
            NativeLayouts.NativeBlock037* storage = (NativeLayouts.NativeBlock037*)global::Module1.@new(16ul);
            this.m_ppNative = storage != null ? global::Module1.egwk(storage, native) : null;
            this.m_notDisposedErrorMessage = null;
        }
    }
}
