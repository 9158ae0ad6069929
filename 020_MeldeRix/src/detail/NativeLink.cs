/*
 * Owns a native copy of one block in a 16-byte allocation and destroys and frees it on Dispose or
 * in the finalizer. Its one constructor sets no not-disposed message, so both paths end in the
 * same release. The pointer is reset to null, so a repeated Dispose does nothing.
 */
using NativeLayouts;
using System;

namespace MeldeRix.detail
{
    public unsafe class NativeLink : IDisposable
    {
        private NativeBlock0162* m_ppNative;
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
                NativeMethods.DestroyBlock0162(m_ppNative);
                NativeMethods.Free(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Both branches reach the block release in FinalizeCore; DisposeCore only clears the
        /// message slot first.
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

        public NativeLink(NativeBlock0162* native)
        {
            NativeBlock0162* nativePtr = null;
            void* block = NativeMethods.Allocate(16ul);
            // A failed allocation leaves the pointer null, and release then skips it.
            if (block != null)
                nativePtr = NativeMethods.CopyBlock0162((NativeBlock0162*)block, native);
            m_ppNative = nativePtr;
            m_notDisposedErrorMessage = null;
        }

        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~NativeLink()
        {
            Dispose(false);
        }
    }
}
