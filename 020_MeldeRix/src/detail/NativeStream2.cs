/*
 * Owns a native copy of one block in a 16-byte allocation and destroys and frees it on Dispose or
 * in the finalizer. Its one constructor sets no not-disposed message, so both paths end in the
 * same release. Afterwards the pointer is null and Get throws ObjectDisposedException.
 */
using NativeLayouts;
using System;

namespace MeldeRix.detail
{
    public unsafe class NativeStream2 : IDisposable
    {
        private NativeBlock0702* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeStream2(NativeBlock0702* native)
        {
            NativeBlock0702* nativePtr = null;
            void* block = NativeMethods.Allocate(16ul);
            // If allocation fails, the pointer stays null and the object reads as released from
            // the start.
            if (block != null)
                nativePtr = NativeMethods.CopyBlock0702((NativeBlock0702*)block, native);
            m_ppNative = nativePtr;
            m_notDisposedErrorMessage = null;
        }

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
                NativeMethods.DestroyBlock0702(m_ppNative);
                NativeMethods.Free(m_ppNative, 16ul);
            }
            // Resetting the pointer turns a repeated Dispose into a no-op.
            m_ppNative = null;
        }

        public NativeBlock0702* Get()
        {
            // Null covers both a released object and a failed allocation in the constructor.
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
        /// Both branches release the block; DisposeCore only clears the message slot first.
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

        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~NativeStream2()
        {
            Dispose(false);
        }
    }
}
