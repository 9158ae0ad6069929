/*
 * Owns a 16-byte native TileHeath and frees it through TileHeath_custom_release and CRTDelete. The
 * block is built either by TileHeath_custom_deleter from a pointer or by TileHeath_copy from a
 * pinned struct. Both constructors take a managed type name. A non-null name keeps an 8-byte block
 * holding a GCHandle to "<name> was not disposed.". Dispose(true) frees that block before the
 * native object. The finalizer finds it still present and throws an ApplicationException before
 * the native release.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static NativeModule;

namespace MeldeRix.detail
{
    public class NativeResource : IDisposable
    {
        public unsafe NativeResource(NativeLayouts.TileHeath* native, String managedTypeName)
        {
            // 0x10 is 16 bytes, the size CRTDelete receives in ReleaseNative. A failed allocation
            // leaves m_ppNative null, and Get then throws.
            NativeLayouts.TileHeath* tmp = (NativeLayouts.TileHeath*) CRTNew((ushort) 0x10);
            NativeLayouts.TileHeath* value = tmp == null ? default : TileHeath_custom_deleter(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        /// <summary>
        /// Clears the message block before ReleaseNative, so explicit disposal releases the native
        /// block without throwing.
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

        ~NativeResource()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Shared by Destroy, Dispose(false) and the finalizer. When it does not throw, it nulls
        /// both fields, so a second call frees nothing.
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

            NativeLayouts.TileHeath* native = m_ppNative;
            if (native != null)
            {
                TileHeath_custom_release(native);
                CRTDelete((void*) native, 16ul);
            }
            m_ppNative = default;
        }

        /// <summary>
        /// A null name or a failed 8-byte allocation gives null. Otherwise the block stores a
        /// GCHandle pointer, and it is freed again if the concatenation or GCHandle.Alloc throws.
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

        /// <summary>
        /// Throws ObjectDisposedException after release, or when allocation failed in either
        /// constructor.
        /// </summary>
        public unsafe NativeLayouts.TileHeath* Get()
        {
            NativeLayouts.TileHeath* value = m_ppNative;
            if (value == null)
                throw new ObjectDisposedException("Cannot access disposed object.");

            return value;
        }

        private unsafe void AssertNotDisposed()
        {
            if (null == m_ppNative)
                throw new ObjectDisposedException("Cannot access disposed object.");
        }

        public unsafe NativeResource(ref NativeLayouts.TileHeath native, String managedTypeName)
        {
            fixed (NativeLayouts.TileHeath* source = &native)
            {
                // 16ul is the same 16 bytes as the 0x10 used in the other constructor and passed
                // to CRTDelete. TileHeath_copy builds into that block from the source pinned by
                // fixed.
                NativeLayouts.TileHeath* tmp = (NativeLayouts.TileHeath*) CRTNew(16ul);
                NativeLayouts.TileHeath* value = tmp == null ? default : TileHeath_copy(tmp, source);

                m_ppNative = value;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        private unsafe NativeLayouts.TileHeath* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
    } /* class NativeResource */
    
} /* namespace MeldeRix.detail */
