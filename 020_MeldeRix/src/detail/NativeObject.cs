/*
 * Owns a 16-byte native NativeBlock025 and frees it through NativeBlock025_custom_release and
 * CRTDelete. Two constructors build it with NativeBlock025_custom_deleter from a pointer. The
 * third builds it with NativeBlock025_geometry_2d_deleter from a pinned struct. The constructors
 * that take a managed type name keep an 8-byte block holding a GCHandle to "<name> was not
 * disposed.". Dispose(true) frees that block before the native object. The finalizer, meeting the
 * block still present, throws an ApplicationException before the native release. Get returns the
 * pointer and throws ObjectDisposedException once it is null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static NativeModule;

namespace MeldeRix.detail
{
    public class NativeObject : IDisposable
    {
        /// <summary>
        /// A null managedTypeName leaves the message field null, the same as the single-argument
        /// constructor.
        /// </summary>
        public unsafe NativeObject(NativeLayouts.NativeBlock025* native, String managedTypeName)
        {
            NativeLayouts.NativeBlock025* tmp = (NativeLayouts.NativeBlock025*) CRTNew((ushort) 0x10);
            NativeLayouts.NativeBlock025* value = tmp == null ? default : NativeBlock025_custom_deleter(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        /// <summary>
        /// The message block is freed and cleared first, so the following ReleaseNative call
        /// releases the native block without throwing.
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

        ~NativeObject()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Called by Destroy, by Dispose(false) and by the finalizer. When it finishes without
        /// throwing, both fields are null, so repeated calls do nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            NativeErrorMessage* tmpErrorMessage = m_notDisposedErrorMessage;
            if (tmpErrorMessage != null)
            {
                // The exception is created before the block is released, since get_cstr reads the
                // message text from it.
                System.ApplicationException ex = new System.ApplicationException(get_cstr(tmpErrorMessage));
                NativeErrorMessage* tmp = m_notDisposedErrorMessage;
                if (tmp != null)
                    char_release(tmp, 1u);
                m_notDisposedErrorMessage = default;
                throw ex;
            }

            NativeLayouts.NativeBlock025* native = m_ppNative;
            if (native != null)
            {
                NativeBlock025_custom_release(native);
                CRTDelete((void*) native, 16ul);
            }
            m_ppNative = default;
        }

        /// <summary>
        /// Returns null for a null name or a failed allocation. For "Shape" the block holds a
        /// GCHandle to "Shape was not disposed."; if the concatenation or Alloc throws, the block
        /// is freed and the exception rethrown.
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe NativeLayouts.NativeBlock025* Get()
        {
            NativeLayouts.NativeBlock025* value = m_ppNative;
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
        /// No message block is created here, so finalizing this instance goes straight to the
        /// native release.
        /// </summary>
        public unsafe NativeObject(NativeLayouts.NativeBlock025* native)
        {
            NativeLayouts.NativeBlock025* tmp = (NativeLayouts.NativeBlock025*) CRTNew((ushort) 0x10);
            NativeLayouts.NativeBlock025* value = tmp == null ? default : NativeBlock025_custom_deleter(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = default;
        }

        public unsafe NativeObject(ref NativeLayouts.NativeBlock025 native, String managedTypeName)
        {
            // fixed pins the caller's struct while NativeBlock025_geometry_2d_deleter reads it.
            // The stored pointer is the new 16-byte block, not the pinned address.
            fixed (NativeLayouts.NativeBlock025* source = &native)
            {
                NativeLayouts.NativeBlock025* tmp = (NativeLayouts.NativeBlock025*) CRTNew((ushort) 0x10);
                NativeLayouts.NativeBlock025* value = tmp == null ? default : NativeBlock025_geometry_2d_deleter(tmp, source);

                m_ppNative = value;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        private unsafe NativeLayouts.NativeBlock025* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
    } /* class NativeObject */
    
} /* namespace MeldeRix.detail */
