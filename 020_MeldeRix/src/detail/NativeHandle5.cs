/*
 * Holds a private native copy of one block in a 16-byte allocation and releases it on Dispose or
 * in the finalizer. When built with a type name, it also keeps a native message, reached through a
 * GC handle, saying that type was not disposed. Dispose deletes the message first, so only the
 * finalizer path finds it and throws it as an ApplicationException. Get returns the held pointer
 * until release.
 */
using NativeLayouts;
using System;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
    public unsafe class NativeHandle5 : IDisposable
    {
        private NativeBlock0152* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;

        public NativeHandle5(NativeBlock0152* native, string managedTypeName)
        {
            NativeBlock0152* nativePtr = null;
            // If allocation fails, the field stays null, so Get throws ObjectDisposedException as
            // though the object were already released.
            void* block = NativeMethods.Allocate(16ul);
            if (block != null)
                nativePtr = NativeMethods.CopyBlock0152((NativeBlock0152*)block, native);
            m_ppNative = nativePtr;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        public NativeHandle5(NativeBlock0152* native, string managedTypeName, bool move)
        {
            NativeBlock0152* nativePtr = null;
            void* block = NativeMethods.Allocate(16ul);
            // Moves the source block into the new allocation instead of copying it.
            if (block != null)
                nativePtr = NativeMethods.MoveBlock0152((NativeBlock0152*)block, native);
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
            // Clearing the message before FinalizeCore keeps an explicit Dispose from throwing; a
            // second Dispose finds both fields null and does nothing.
            m_notDisposedErrorMessage = null;

            FinalizeCore();
        }

        private void FinalizeCore()
        {
            // A message here means Dispose never ran; the throw leaves before the block release
            // below.
            if (m_notDisposedErrorMessage != null)
            {
                ApplicationException error = new ApplicationException(NativeMethods.GetErrorMessageText(m_notDisposedErrorMessage));
                NativeMethods.DeleteErrorMessage(m_notDisposedErrorMessage, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }

            if (m_ppNative != null)
            {
                NativeMethods.DestroyBlock0152(m_ppNative);
                NativeMethods.Free(m_ppNative, 16ul);
            }
            m_ppNative = null;
        }

        public NativeBlock0152* Get()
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

            // One pointer-sized slot holds a GC handle to the text, so a type name X gives "X was
            // not disposed."; a null name gives no message and a silent finalizer.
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
                // Frees the slot if building the handle throws, then rethrows.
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

        /// <summary>
        /// Without a type name there is no not-disposed message, so the finalizer releases the
        /// block silently, just as Dispose does.
        /// </summary>
        public NativeHandle5(NativeBlock0152* native)
        {
            NativeBlock0152* nativePtr = null;
            void* block = NativeMethods.Allocate(16ul);
            if (block != null)
                nativePtr = NativeMethods.CopyBlock0152((NativeBlock0152*)block, native);
            m_ppNative = nativePtr;
            m_notDisposedErrorMessage = null;
        }

        ~NativeHandle5()
        {
            Dispose(false);
        }
    }
}
