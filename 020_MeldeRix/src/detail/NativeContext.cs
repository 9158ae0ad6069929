/*
 * Wraps a NativeRecord001 in a 16-byte native block that the instance owns, and frees it through
 * NativeRecord001_custom_release and CRTDelete on dispose or finalization. Two constructors also
 * take a managed type name. For a non-null name they keep an 8-byte block holding a GCHandle to
 * the text "<name> was not disposed.". Dispose(true) frees that block before the native object, so
 * explicit disposal finishes without an exception. If the finalizer runs while the block still
 * exists, ReleaseNative throws an ApplicationException before it reaches the native release. Get
 * returns the pointer and throws ObjectDisposedException once it is null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static NativeModule;

namespace MeldeRix.detail
{
    public class NativeContext : IDisposable
    {
        /// <summary>
        /// A null managedTypeName gives no message block, which is the same state the
        /// single-argument constructor produces.
        /// </summary>
        public unsafe NativeContext(NativeLayouts.NativeRecord001* native, String managedTypeName)
        {
            NativeLayouts.NativeRecord001* tmp = (NativeLayouts.NativeRecord001*) CRTNew((ushort) 0x10);
            NativeLayouts.NativeRecord001* value = tmp == null ? default : NativeRecord001_custom_deleter(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        public unsafe NativeContext(ref NativeLayouts.NativeRecord001 native, String managedTypeName)
        {
            // fixed pins the caller's struct so its address stays valid while
            // NativeRecord001_geometry_2d_deleter reads it. Only the new 16-byte block is stored,
            // not the pinned address.
            fixed (NativeLayouts.NativeRecord001* source = &native)
            {
                NativeLayouts.NativeRecord001* tmp = (NativeLayouts.NativeRecord001*) CRTNew((ushort) 0x10);
                NativeLayouts.NativeRecord001* value = tmp == null ? default : NativeRecord001_geometry_2d_deleter(tmp, source);

                m_ppNative = value;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);

        }

        public unsafe NativeContext(NativeLayouts.NativeRecord001* native)
        {
            NativeLayouts.NativeRecord001* tmp = (NativeLayouts.NativeRecord001*) CRTNew((ushort) 0x10);
            NativeLayouts.NativeRecord001* value = tmp == null ? default : NativeRecord001_custom_deleter(tmp, native);

            m_ppNative = value;
            m_notDisposedErrorMessage = default;
        }

        /// <summary>
        /// The message block is freed and the field cleared first, so the ReleaseNative call cannot
        /// take its throwing branch.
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

        ~NativeContext()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Destroy, Dispose(false) and the finalizer all reach this method. When it does not throw,
        /// both fields end as null, so later calls do nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            NativeErrorMessage* tmpErrorMessage = m_notDisposedErrorMessage;
            if (tmpErrorMessage != null)
            {
                // The exception is built before the block is released, because get_cstr reads its
                // message from that block.
                System.ApplicationException ex = new System.ApplicationException(get_cstr(tmpErrorMessage));
                NativeErrorMessage* tmp = m_notDisposedErrorMessage;
                if (tmp != null)
                    char_release(tmp, 1u);
                m_notDisposedErrorMessage = default;
                throw ex;
            }

            NativeLayouts.NativeRecord001* native = m_ppNative;
            if (native != null)
            {
                NativeRecord001_custom_release(native);
                CRTDelete((void*) native, 16ul);
            }
            m_ppNative = default;
        }

        public unsafe NativeLayouts.NativeRecord001* Get()
        {
            NativeLayouts.NativeRecord001* value = m_ppNative;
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
        /// Example: the name "Shape" stores a handle to "Shape was not disposed.". If building the
        /// string or GCHandle.Alloc throws, the 8-byte block is freed and the exception is
        /// rethrown. A failed allocation returns null.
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

        private unsafe NativeLayouts.NativeRecord001* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
    } /* class NativeContext */
    
} /* namespace MeldeRix.detail */
