/*
 * Holds a 16-byte native Record16Item038 and frees it through Record16Item038_abstract_release and
 * CRTDelete. The block is made by Record16Item038_custom_deleter from a pointer, or by
 * Record16Item038_abstract_deleter from a pinned struct. Both constructors take a managed type
 * name. A non-null name creates an 8-byte message block holding a GCHandle to "<name> was not
 * disposed.". Dispose frees that block first and then the native object. The finalizer finds the
 * block still present and throws an ApplicationException before reaching the native release. Get
 * returns the pointer until the release sets it to null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static NativeModule;

namespace MeldeRix.detail
{
    public class NativeHandle : IDisposable
    {
        public unsafe NativeHandle(NativeLayouts.Record16Item038* native, String managedTypeName)
        {
            // The 0x10 allocation matches the 16 bytes later passed to CRTDelete. If it fails,
            // m_ppNative stays null and Get throws ObjectDisposedException at once.
            NativeLayouts.Record16Item038* tmp = (NativeLayouts.Record16Item038*) CRTNew((ushort) 0x10);
            NativeLayouts.Record16Item038* value = tmp == null ? default : Record16Item038_custom_deleter(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        public unsafe NativeHandle(ref NativeLayouts.Record16Item038 native, String managedTypeName)
        {
            // Pinning keeps the struct from moving while the native call reads it through source.
            fixed (NativeLayouts.Record16Item038* source = &native)
            {
                NativeLayouts.Record16Item038* tmp = (NativeLayouts.Record16Item038*) CRTNew((ushort) 0x10);
                NativeLayouts.Record16Item038* value = tmp == null ? default : Record16Item038_abstract_deleter(tmp, source);

                m_ppNative = value;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        /// <summary>
        /// Frees the message block with byte_del_array and CRTDelete, then clears the field so
        /// ReleaseNative goes straight to the native release.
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

        ~NativeHandle()
        {
            ReleaseNative();
        }

        /// <summary>
        /// After a pass that does not throw, both fields are null, so later calls find nothing left
        /// to free.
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

            NativeLayouts.Record16Item038* native = m_ppNative;
            if (native != null)
            {
                Record16Item038_abstract_release(native);
                CRTDelete((void*) native, 16ul);
            }
            m_ppNative = default;
        }

        public unsafe NativeLayouts.Record16Item038* Get()
        {
            NativeLayouts.Record16Item038* value = m_ppNative;
            if (value == null)
                throw new ObjectDisposedException("Cannot access disposed object.");

            return value;
        }

        private unsafe void AssertNotDisposed()
        {
            if (null == m_ppNative)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }

        /// <summary>
        /// Returns null for a null name or a failed 8-byte allocation. Otherwise the first eight
        /// bytes hold the GCHandle pointer, and the block is freed if building the string or Alloc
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
        /// GC.SuppressFinalize after the release stops the finalizer from running for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private unsafe NativeLayouts.Record16Item038* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
    } /* class NativeHandle */
    
} /* namespace MeldeRix.detail */
