/*
 * Wraps a 16-byte heap block for a CellSedge, built by bzbv from a pointer or by ehic from a
 * referenced value, and returns it from Get. When a type name is supplied, an 8-byte
 * NativeErrorMessage with a GCHandle to "<name> was not disposed." is also kept. Dispose() clears
 * that message and then frees the block through cxgl. Dispose(false) leaves the message in place,
 * so ReleaseNative throws an ApplicationException instead. Get throws ObjectDisposedException once
 * the field is null.
 */
namespace MeldeRix.detail
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class NativeHandleOwnerD : IDisposable
    {
        /// <summary>
        /// Null after release or after a failed 16-byte allocation.
        /// </summary>
        private unsafe NativeLayouts.CellSedge* m_ppNative;
        /// <summary>
        /// Set only by the two named constructors, and cleared by either disposal path.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public unsafe NativeHandleOwnerD(NativeLayouts.CellSedge* native, string managedTypeName)
        {
            NativeLayouts.CellSedge* storage = (NativeLayouts.CellSedge*)global::Module1.@new(16ul);
            // When @new returns null, bzbv is skipped and the owner starts out empty.
            this.m_ppNative = storage != null ? global::Module1.bzbv(storage, native) : null;
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public unsafe NativeHandleOwnerD(ref NativeLayouts.CellSedge native, string managedTypeName)
        {
            NativeLayouts.CellSedge* storage = (NativeLayouts.CellSedge*)global::Module1.@new(16ul);
            if (storage != null)
            {
                // The referenced CellSedge stays pinned only for the duration of the ehic call.
                fixed (NativeLayouts.CellSedge* source = &native)
                {
                    this.m_ppNative = global::Module1.ehic(storage, source);
                }
            }
            else
            {
                this.m_ppNative = null;
            }
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Disposes the message with bjju, frees its 8 bytes and nulls it, so the following
        /// ReleaseNative does not throw.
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
        /// Example: after Dispose(), both fields are null, so a second Dispose passes both checks
        /// and does nothing. Through Dispose(false) with a name, bjjv(message, 1u) runs and the
        /// exception is thrown before cxgl, and m_ppNative keeps its value.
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
            NativeLayouts.CellSedge* native = this.m_ppNative;
            if (native != null)
            {
                global::Module1.cxgl(native);
                global::Module1.delete((void*)native, 16ul);
            }
            this.m_ppNative = null;
        }

        public unsafe NativeLayouts.CellSedge* Get()
        {
            NativeLayouts.CellSedge* native = this.m_ppNative;
            if (native == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }

        /// <summary>
        /// Returns null for a null name, which skips the check. Otherwise it writes the GCHandle as
        /// a long into a fresh 8-byte block.
        /// </summary>
        private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            global::NativeErrorMessage* message = (global::NativeErrorMessage*)global::Module1.@new(8ul);
            // Remains false only if building the text or allocating the handle throws, and in that
            // case the finally block releases the block.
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
                // Skips the message cleanup, so a named owner throws from ReleaseNative.
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No message is created here, so neither Dispose path throws for this owner.
        /// </summary>
        public unsafe NativeHandleOwnerD(NativeLayouts.CellSedge* native)
        {
            NativeLayouts.CellSedge* storage = (NativeLayouts.CellSedge*)global::Module1.@new(16ul);
            this.m_ppNative = storage != null ? global::Module1.bzbv(storage, native) : null;
            this.m_notDisposedErrorMessage = null;
        }
    }
}
