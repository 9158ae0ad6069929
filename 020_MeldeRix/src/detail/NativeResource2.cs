/*
 * Owns a native copy of one blob in a 16-byte allocation, copied or moved in by its two
 * constructors, and destroys and frees it on Dispose or in the finalizer. No constructor sets a
 * not-disposed message, so both paths end in the same release. After release the pointer is null
 * and Get throws ObjectDisposedException.
 */
using NativeLayouts;
using System;

namespace MeldeRix.detail
{
    public unsafe class NativeResource2 : IDisposable
    {
        private NativeBlob* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        private void DisposeCore()
        {
            if (m_notDisposedErrorMessage != null)
            {
                NativeMethods.DestroyErrorMessage(m_notDisposedErrorMessage);
                NativeMethods.Free(m_notDisposedErrorMessage, 8ul);
            }
            m_notDisposedErrorMessage = null;

            FinalizeCore();
        }

        private void FinalizeCore()
        {
            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException error = new ApplicationException(NativeMethods.GetErrorMessageText(m_notDisposedErrorMessage));
                NativeMethods.DeleteErrorMessage(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }

            if (m_ppNative != null)
            {
                NativeMethods.DestroyBlob(m_ppNative);
                NativeMethods.Free(m_ppNative, 16ul);
            }
            // Resetting the pointer turns a repeated Dispose into a no-op and marks the object as
            // released for Get.
            m_ppNative = null;
        }

        public NativeBlob* Get()
        {
            if (m_ppNative == null)
                throw new ObjectDisposedException("Cannot access disposed object.");

            return m_ppNative;
        }

        private void AssertNotDisposed()
        {
            if (m_ppNative == null)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Both branches release the blob; DisposeCore only clears the message slot first, and that
        /// slot stays null for this type.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
            else
            {
                FinalizeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public NativeResource2(NativeBlob* native)
        {
            NativeBlob* nativePtr = null;
            void* block = NativeMethods.Allocate(16ul);
            // A failed allocation leaves the pointer null, so the object starts out reading as
            // released.
            if (block != null)
                nativePtr = NativeMethods.CopyBlob((NativeBlob*)block, native);
            m_ppNative = nativePtr;
            m_notDisposedErrorMessage = null;
        }

        public NativeResource2(NativeBlob* native, bool move)
        {
            NativeBlob* nativePtr = null;
            void* block = NativeMethods.Allocate(16ul);
            // Moves the source blob into the new allocation instead of copying it.
            if (block != null)
                nativePtr = NativeMethods.MoveBlob((NativeBlob*)block, native);
            m_ppNative = nativePtr;
            m_notDisposedErrorMessage = null;
        }

        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~NativeResource2()
        {
            Dispose(false);
        }
    }
}
