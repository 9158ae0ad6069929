/*
 * Owns one 16-byte native NativeBlock075, built by NativeBlock075_copy from a caller's pointer,
 * and frees it through NativeBlock075_release and CRTDelete. The native block is freed either by
 * Dispose or by the finalizer. Get hands the pointer out and throws ObjectDisposedException once
 * it is null. The only constructor sets the message field to null and nothing else assigns it, so
 * the throwing branch in ReleaseNative is never taken here.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static NativeModule;

namespace MeldeRix.detail
{
    public class NativeBuffer : IDisposable
    {
        /// <summary>
        /// This is the explicit-dispose path. It frees and clears the message block first, so the
        /// ReleaseNative call below cannot throw, and then frees the native block.
        /// </summary>
        private unsafe void Destroy()
        {
            NativeErrorMessage* tmp = m_notDisposedErrorMessage;
            if (tmp != null)
            {
                byte_del_array(tmp);
                CRTDelete((void*) tmp, 8ul);
            }
            m_notDisposedErrorMessage = default;
            ReleaseNative();
        } 

        ~NativeBuffer()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Both Dispose(false) and the finalizer use this method. It sets m_ppNative to null after
        /// the release, so a second call finds nothing to free.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            NativeErrorMessage* tmpErrorMessage = m_notDisposedErrorMessage;
            if (tmpErrorMessage != null)
            {
                System.ApplicationException ex = new System.ApplicationException(get_cstr(tmpErrorMessage));
                NativeErrorMessage* tmp = m_notDisposedErrorMessage;
                if (tmp != null)
                    char_release(tmp, 1u);
                m_notDisposedErrorMessage = default;
                throw ex;
            }

            NativeLayouts.NativeBlock075* native = m_ppNative;
            if (native != null)
            {
                NativeBlock075_release(native);
                CRTDelete((void*) native, 16ul);
            }
            m_ppNative = default;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
            else
            {
                ReleaseNative();
            }
        }

        /// <summary>
        /// GC.SuppressFinalize runs after Dispose(true), so the finalizer does not run again for an
        /// object that is already released.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe NativeBuffer(NativeLayouts.NativeBlock075* native)
        {
            // 0x10 is 16 bytes, the same size ReleaseNative passes to CRTDelete. If the allocation
            // fails, m_ppNative stays null and Get throws as if the object were disposed.
            NativeLayouts.NativeBlock075* tmp = (NativeLayouts.NativeBlock075*) CRTNew((ushort) 0x10);
            NativeLayouts.NativeBlock075* value = tmp == null ? default : NativeBlock075_copy(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = default;
        }

        public unsafe NativeLayouts.NativeBlock075* Get()
        {
            NativeLayouts.NativeBlock075* value = m_ppNative;
            if (value == null)
                throw new ObjectDisposedException("Cannot access disposed object.");

            return value;
        }

        private unsafe void AssertNotDisposed()
        {
            if (null == m_ppNative)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }

        private unsafe NativeLayouts.NativeBlock075* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
    } /* class NativeBuffer */
    
} /* namespace MeldeRix.detail */
