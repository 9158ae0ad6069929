/*
 * Owns a 16-byte native NativeBlock024 and frees it through NativeBlock024_custom_release and
 * CRTDelete. Two constructors build it with NativeBlock024_custom_deleter from a pointer. The
 * third builds it with NativeBlock024_auto_ptr from a pinned struct. The constructors that take a
 * managed type name keep an 8-byte block holding a GCHandle to "<name> was not disposed.".
 * Dispose(true) frees that block before the native object. The finalizer, meeting the block still
 * present, throws an ApplicationException before the native release. Get returns the pointer and
 * throws ObjectDisposedException once it is null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static NativeModule;

namespace MeldeRix.detail
{
    public class NativeSession : IDisposable
    {
        public unsafe NativeSession(NativeLayouts.NativeBlock024* native, String managedTypeName)
        {
            // The 0x10 allocation matches the 16 bytes passed to CRTDelete later. If it fails,
            // m_ppNative is null and Get throws at once.
            NativeLayouts.NativeBlock024* tmp = (NativeLayouts.NativeBlock024*) CRTNew((ushort) 0x10);
            NativeLayouts.NativeBlock024* value = tmp == null ? default : NativeBlock024_custom_deleter(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        /// <summary>
        /// Frees and clears the message block first, so the ReleaseNative call cannot take its
        /// throwing branch.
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

        ~NativeSession()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Called by Destroy, by Dispose(false) and by the finalizer. A pass that does not throw
        /// leaves both fields null, so later calls do nothing.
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

            NativeLayouts.NativeBlock024* native = m_ppNative;
            if (native != null)
            {
                NativeBlock024_custom_release(native);
                CRTDelete((void*) native, 16ul);
            }
            m_ppNative = default;
        }

        /// <summary>
        /// Returns null for a null name or a failed allocation. Otherwise the first eight bytes
        /// hold a GCHandle pointer, and the block is freed if building the string or GCHandle.Alloc
        /// throws.
        /// </summary>
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(String managedTypeName)
        {
            if (null == managedTypeName) { return default; }
            NativeErrorMessage* tmp = (NativeErrorMessage*) CRTNew(8ul);

            try
            {
                if (tmp != null)
                {
                    *(void**) tmp = GCHandle.ToIntPtr(
                            GCHandle.Alloc(managedTypeName + " was not disposed."))
                        .ToPointer();
                }

                return tmp;
            }
            catch (Exception)
            {
                CRTDelete((void*) tmp, 8ul);
                throw;
            }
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
        /// GC.SuppressFinalize after Dispose(true) keeps the finalizer from running for an already
        /// released instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Without a name there is no message block, so finalization goes directly to the native
        /// release.
        /// </summary>
        public unsafe NativeSession(NativeLayouts.NativeBlock024* native)
        {
            NativeLayouts.NativeBlock024* tmp = (NativeLayouts.NativeBlock024*) CRTNew((ushort) 0x10);
            NativeLayouts.NativeBlock024* value = tmp == null ? default : NativeBlock024_custom_deleter(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = default;
        }

        public unsafe NativeLayouts.NativeBlock024* Get()
        {
            NativeLayouts.NativeBlock024* value = m_ppNative;
            if (value == null)
                throw new ObjectDisposedException("Cannot access disposed object.");

            return value;
        }

        private unsafe void AssertNotDisposed()
        {
            if (null == m_ppNative)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }

        public unsafe NativeSession(ref NativeLayouts.NativeBlock024 native, String managedTypeName)
        {
            // fixed pins the caller's struct while NativeBlock024_auto_ptr reads it. Only the new
            // 16-byte block is stored.
            fixed (NativeLayouts.NativeBlock024* source = &native)
            {
                NativeLayouts.NativeBlock024* tmp = (NativeLayouts.NativeBlock024*) CRTNew((ushort) 0x10);
                NativeLayouts.NativeBlock024* value = tmp == null ? default : NativeBlock024_auto_ptr(tmp, source);

                m_ppNative = value;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        private unsafe NativeLayouts.NativeBlock024* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
    } /* class NativeSession */
    
} /* namespace MeldeRix.detail */
