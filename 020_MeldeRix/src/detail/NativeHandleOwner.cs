/*
 * Owns one 16-byte heap block for a NativeTypeOne, filled by egiv from a pointer or by bjth from a
 * referenced value, and hands it out through Get until it is released. When a type name is given,
 * an 8-byte NativeErrorMessage holding a GCHandle to "<name> was not disposed." is kept as well.
 * Dispose() drops that message before freeing the block. Dispose(false) reaches ReleaseNative with
 * the message still set, so it throws an ApplicationException instead of freeing the block.
 */
namespace MeldeRix.detail
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class NativeHandleOwner : IDisposable
    {
        /// <summary>
        /// Null after release, and also when the 16-byte allocation returned null; Get treats both
        /// cases the same way.
        /// </summary>
        private unsafe NativeLayouts.NativeTypeOne* m_ppNative;
        /// <summary>
        /// Non-null only for a named instance that has not yet gone through Dispose(); while it is
        /// set, ReleaseNative throws.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        public unsafe NativeHandleOwner(NativeLayouts.NativeTypeOne* native, string managedTypeName)
        {
            NativeLayouts.NativeTypeOne* storage = (NativeLayouts.NativeTypeOne*)global::Module1.@new(16ul);
            this.m_ppNative = storage != null ? global::Module1.egiv(storage, native) : null;
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Runs bjju on the message and frees its 8 bytes before clearing the field.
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
            // This call has to come after the field is cleared; if it ran first, it would throw
            // for every named instance.
            this.ReleaseNative();
        }

        /// <summary>
        /// With no message set, cijb runs on the block, its 16 bytes are freed and the field is
        /// nulled, so a second call does nothing. With a message set, bjjv(message, 1u) runs, the
        /// field is cleared and the exception is thrown, and m_ppNative is left as it was.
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
            NativeLayouts.NativeTypeOne* native = this.m_ppNative;
            if (native != null)
            {
                global::Module1.cijb(native);
                global::Module1.delete((void*)native, 16ul);
            }
            this.m_ppNative = null;
        }

        /// <summary>
        /// A null name returns null, which turns the not-disposed check off for this instance.
        /// </summary>
        private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
            {
                return null;
            }
            global::NativeErrorMessage* message = (global::NativeErrorMessage*)global::Module1.@new(8ul);
            // Stays false only if the concatenation or GCHandle.Alloc throws; the finally block
            // then frees the 8 bytes.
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
                // This path skips DisposeExplicitly, so a named instance throws here.
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns whatever egiv or bjth produced at construction.
        /// </summary>
        public unsafe NativeLayouts.NativeTypeOne* Get()
        {
            NativeLayouts.NativeTypeOne* native = this.m_ppNative;
            if (native == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }

        public unsafe NativeHandleOwner(ref NativeLayouts.NativeTypeOne native, string managedTypeName)
        {
            NativeLayouts.NativeTypeOne* storage = (NativeLayouts.NativeTypeOne*)global::Module1.@new(16ul);
            if (storage != null)
            {
                // The referenced value is pinned only while bjth reads it.
                fixed (NativeLayouts.NativeTypeOne* source = &native)
                {
                    this.m_ppNative = global::Module1.bjth(storage, source);
                }
            }
            else
            {
                this.m_ppNative = null;
            }
            this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// No name is passed, so no message is kept and ReleaseNative never throws for this
        /// instance.
        /// </summary>
        public unsafe NativeHandleOwner(NativeLayouts.NativeTypeOne* native)
        {
            NativeLayouts.NativeTypeOne* storage = (NativeLayouts.NativeTypeOne*)global::Module1.@new(16ul);
            this.m_ppNative = storage != null ? global::Module1.egiv(storage, native) : null;
            this.m_notDisposedErrorMessage = null;
        }
    }
}
