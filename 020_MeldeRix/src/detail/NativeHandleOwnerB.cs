/*
 * Owns one 16-byte heap block for a NativeTypeTwo, filled by egtt from a pointer or by bqno from a
 * referenced value, and exposes it through Get. A named instance also keeps an 8-byte
 * NativeErrorMessage that holds a GCHandle to "<name> was not disposed.". Dispose() removes that
 * message first and then frees the block. Dispose(false) finds the message still set and throws an
 * ApplicationException built from bjjw instead of freeing the block. After release the field is
 * null and Get throws ObjectDisposedException.
 */
namespace MeldeRix.detail
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class NativeHandleOwnerB : IDisposable
    {
        private unsafe NativeLayouts.NativeTypeTwo* m_ppNative;
        /// <summary>
        /// Its presence is the only condition that makes ReleaseNative throw.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public unsafe NativeHandleOwnerB(NativeLayouts.NativeTypeTwo* native, string managedTypeName)
        {
            NativeLayouts.NativeTypeTwo* storage = (NativeLayouts.NativeTypeTwo*)global::Module1.@new(16ul);
            // A null allocation leaves the owner empty, so the failure shows up later as
            // ObjectDisposedException from Get.
            this.m_ppNative = storage != null ? global::Module1.egtt(storage, native) : null;
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Frees the message (bjju, then 8 bytes) and nulls the field before ReleaseNative.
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
            // Reversing this order would make an explicit Dispose throw the not-disposed
            // exception.
            this.ReleaseNative();
        }

        /// <summary>
        /// Example: a named owner that reaches this method through Dispose(false) runs
        /// bjjv(message, 1u), clears the message and throws, so cocw is not called. Without a
        /// message, cocw runs, the 16 bytes are freed and the field is nulled, so repeated calls do
        /// nothing.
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
            NativeLayouts.NativeTypeTwo* native = this.m_ppNative;
            if (native != null)
            {
                global::Module1.cocw(native);
                global::Module1.delete((void*)native, 16ul);
            }
            this.m_ppNative = null;
        }

        /// <summary>
        /// Null name gives null, so no check is made. Otherwise the GCHandle of the built text is
        /// stored as a 64-bit value in the first 8 bytes.
        /// </summary>
        private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            global::NativeErrorMessage* message = (global::NativeErrorMessage*)global::Module1.@new(8ul);
            // If the string or handle creation throws, the finally block frees the 8-byte block.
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
                // A named instance throws here, because DisposeExplicitly never cleared its
                // message.
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe NativeHandleOwnerB(ref NativeLayouts.NativeTypeTwo native, string managedTypeName)
        {
            NativeLayouts.NativeTypeTwo* storage = (NativeLayouts.NativeTypeTwo*)global::Module1.@new(16ul);
            if (storage != null)
            {
                // Pins the caller's value just for the bqno call.
                fixed (NativeLayouts.NativeTypeTwo* source = &native)
                {
                    this.m_ppNative = global::Module1.bqno(storage, source);
                }
            }
            else
            {
                this.m_ppNative = null;
            }
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Without a name, this instance can be released by either Dispose path without an
        /// exception.
        /// </summary>
        public unsafe NativeHandleOwnerB(NativeLayouts.NativeTypeTwo* native)
        {
            NativeLayouts.NativeTypeTwo* storage = (NativeLayouts.NativeTypeTwo*)global::Module1.@new(16ul);
            this.m_ppNative = storage != null ? global::Module1.egtt(storage, native) : null;
            this.m_notDisposedErrorMessage = null;
        }

        /// <summary>
        /// Both a failed allocation and an earlier release produce this exception.
        /// </summary>
        public unsafe NativeLayouts.NativeTypeTwo* Get()
        {
            NativeLayouts.NativeTypeTwo* native = this.m_ppNative;
            if (native == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
    }
}
