/*
 * Holds one 16-byte heap block for a ShardReed, set up by egwi from a pointer or by bztt from a
 * referenced value, and hands it out through Get. A named instance also owns an 8-byte
 * NativeErrorMessage whose content is a GCHandle to "<name> was not disposed.". Dispose() frees
 * that message and then releases the block with cosd. Dispose(false) keeps the message, so
 * ReleaseNative throws an ApplicationException rather than releasing the block. A released or
 * never-allocated block makes Get throw ObjectDisposedException.
 */
namespace MeldeRix.detail
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class NativeHandleOwnerE : IDisposable
    {
        private unsafe NativeLayouts.ShardReed* m_ppNative;
        /// <summary>
        /// While this is non-null, ReleaseNative throws.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public unsafe NativeHandleOwnerE(NativeLayouts.ShardReed* native, string managedTypeName)
        {
            NativeLayouts.ShardReed* storage = (NativeLayouts.ShardReed*)global::Module1.@new(16ul);
            // A null allocation is not reported here; Get reports it later.
            this.m_ppNative = storage != null ? global::Module1.egwi(storage, native) : null;
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public unsafe NativeHandleOwnerE(ref NativeLayouts.ShardReed native, string managedTypeName)
        {
            NativeLayouts.ShardReed* storage = (NativeLayouts.ShardReed*)global::Module1.@new(16ul);
            if (storage != null)
            {
                // Pins the caller's ShardReed only while bztt uses it.
                fixed (NativeLayouts.ShardReed* source = &native)
                {
                    this.m_ppNative = global::Module1.bztt(storage, source);
                }
            }
            else
            {
                this.m_ppNative = null;
            }
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Clearing the message before calling ReleaseNative is what lets an explicit Dispose
        /// complete without throwing.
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
        /// Example: for a named owner released through Dispose(false), bjjv(message, 1u) runs, the
        /// field is cleared and the exception propagates before cosd. Otherwise cosd runs, the 16
        /// bytes are freed and the field is nulled, so repeated calls are no-ops.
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
            NativeLayouts.ShardReed* native = this.m_ppNative;
            if (native != null)
            {
                global::Module1.cosd(native);
                global::Module1.delete((void*)native, 16ul);
            }
            this.m_ppNative = null;
        }

        public unsafe NativeLayouts.ShardReed* Get()
        {
            NativeLayouts.ShardReed* native = this.m_ppNative;
            if (native == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }

        private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            global::NativeErrorMessage* message = (global::NativeErrorMessage*)global::Module1.@new(8ul);
            // If the concatenation or GCHandle.Alloc throws, this is still false and the finally
            // block frees the 8 bytes.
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
                // Because the message is still set on this path, a named owner throws.
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Without a name, no message exists, so both Dispose paths release the block.
        /// </summary>
        public unsafe NativeHandleOwnerE(NativeLayouts.ShardReed* native)
        {
            NativeLayouts.ShardReed* storage = (NativeLayouts.ShardReed*)global::Module1.@new(16ul);
            this.m_ppNative = storage != null ? global::Module1.egwi(storage, native) : null;
            this.m_notDisposedErrorMessage = null;
        }
    }
}
