/*
 * Keeps its own native copy of one block in a 16-byte allocation and releases it on Dispose or in
 * the finalizer. A type name passed to a constructor becomes a native "was not disposed" message
 * held through a GC handle. Dispose deletes that message before releasing, so only the finalizer
 * path meets it and throws it as an ApplicationException. Get hands out the pointer until release.
 */
using NativeLayouts;
using System;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    public unsafe class NativeSession2 : IDisposable
    {
        private NativeBlock0312* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeSession2(NativeBlock0312* native, string managedTypeName)
        {
            NativeBlock0312* nativePtr = null;
            // A failed allocation leaves the field null, and Get then throws
            // ObjectDisposedException as if the object were released.
            void* block = NativeMethods.Allocate(16ul);
            if (block != null)
                nativePtr = NativeMethods.CopyBlock0312((NativeBlock0312*)block, native);
            m_ppNative = nativePtr;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public NativeSession2(NativeBlock0312* native, string managedTypeName, bool move)
        {
            NativeBlock0312* nativePtr = null;
            void* block = NativeMethods.Allocate(16ul);
            // Moves the source block into the new allocation rather than copying it.
            if (block != null)
                nativePtr = NativeMethods.MoveBlock0312((NativeBlock0312*)block, native);
            m_ppNative = nativePtr;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        private void DisposeCore()
        {
            if (m_notDisposedErrorMessage != null)
            {
                NativeMethods.DestroyErrorMessage(m_notDisposedErrorMessage);
                NativeMethods.Free(m_notDisposedErrorMessage, 8ul);
            }
            // The message must be gone before FinalizeCore runs, or an explicit Dispose would
            // throw; repeating Dispose finds both fields null and does nothing.
            m_notDisposedErrorMessage = null;

            FinalizeCore();
        }

        private void FinalizeCore()
        {
            // Only the finalizer can arrive here with a message, meaning Dispose never ran; the
            // throw exits before the block release.
            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException error = new ApplicationException(NativeMethods.GetErrorMessageText(m_notDisposedErrorMessage));
                NativeMethods.DeleteErrorMessage(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }

            if (m_ppNative != null)
            {
                NativeMethods.DestroyBlock0312(m_ppNative);
                NativeMethods.Free(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }

        public NativeBlock0312* Get()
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

        private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName == null)
                return null;

            // The slot is one pointer wide and holds a GC handle to the text, e.g. name X gives "X
            // was not disposed."; a null name means no message and a silent finalizer.
            NativeErrorMessage* h = (NativeErrorMessage*)NativeMethods.Allocate(8ul);
            try
            {
                if (h != null)
                {
                    ((void**)h)[0] = ((IntPtr)GCHandle.Alloc(managedTypeName + " was not disposed.")).ToPointer();
                    return h;
                }
            }
            catch
            {
                // Frees the slot when creating the handle throws, then rethrows.
                NativeMethods.Free(h, 8ul);
                throw;
            }

            return null;
        }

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

        ~NativeSession2()
        {
            Dispose(false);
        }
    }
}
