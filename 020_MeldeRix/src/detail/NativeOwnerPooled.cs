/*
 * Manages a 16-byte heap-allocated NativeBlock009 created around the supplied native pointer, and
 * a native message built from managedTypeName that marks the object as still needing disposal.
 * Explicit disposal clears the marker and then destroys and frees the block. If the finalizer runs
 * while the marker remains, it throws an ApplicationException built from the marker text and
 * leaves without reaching the block release. Get throws ObjectDisposedException whenever the block
 * pointer is null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix.detail
{
    public class NativeOwnerPooled:IDisposable
    {
        private unsafe NativeLayouts.NativeBlock009* m_ppNative;
        /// <summary>
        /// Holds the GCHandle value for the "&lt;name&gt; was not disposed." string, or null.
        /// </summary>
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeOwnerPooled(NativeLayouts.NativeBlock009* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock009* tmp1 = (NativeLayouts.NativeBlock009*)Module1.@new(16ul);
            // Constructs in place only when the allocation succeeded; otherwise m_ppNative starts
            // as null.
            NativeLayouts.NativeBlock009* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock009(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeOwnerPooled(in NativeLayouts.NativeBlock009* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock009* tmp1 = (NativeLayouts.NativeBlock009*)Module1.@new(16ul);
            // This overload differs only in calling ConstructNativeBlock009From.
            NativeLayouts.NativeBlock009* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock009From(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void ReleaseUnmanagedResources1()
        {
            NativeErrorMessage* tmp1 = m_notDisposedErrorMessage;
            // The message is destroyed, its 8 bytes freed and the field nulled, so the next step
            // takes its freeing branch.
            if (tmp1 != null) { Module1.DestroyNativeErrorMessage(tmp1);Module1.delete(tmp1,8ul); }
            m_notDisposedErrorMessage = null;
            ReleaseUnmanagedResources2();
        }
        private unsafe void ReleaseUnmanagedResources2()
        {
            NativeErrorMessage* tmp5 = m_notDisposedErrorMessage;
            if (tmp5 != null)
            {
                ApplicationException notDisposed = new ApplicationException(Module1.GetNativeErrorMessageText(tmp5));
                NativeErrorMessage* tmp6 = m_notDisposedErrorMessage;
                if (tmp6 != null) { Module1.DeleteNativeErrorMessage(tmp6,1u); }
                m_notDisposedErrorMessage = null;
                throw notDisposed;
            }
            NativeLayouts.NativeBlock009* tmp9 = m_ppNative;
            // Destroy and then free, matching the 16 bytes allocated in the constructor.
            if (tmp9 != null) { Module1.DestroyNativeBlock009(tmp9);Module1.delete(tmp9,16ul); }
            m_ppNative = null;
        }
        public unsafe NativeLayouts.NativeBlock009* Get() 
        {
          NativeLayouts.NativeBlock009* tmp12 = m_ppNative;
          // Callers get the live block pointer; after disposal this throws instead of returning
          // null.
          if (tmp12 == null) { throw new System.ObjectDisposedException("Cannot access disposed object."); }
          return tmp12;
        }
        private unsafe void AssertNotDisposed()
        {
          if (m_ppNative == null) { throw new System.ObjectDisposedException("Cannot access disposed object."); }
        }
        private unsafe static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
          NativeErrorMessage* result3;
          NativeErrorMessage* tmp1;
          NativeErrorMessage* tmp4;
          if (managedTypeName == null) { result3 = null; }
          else
          {
            tmp1 = (NativeErrorMessage*)Module1.@new(8ul);
            // If GCHandle.Alloc throws, completed is still false and finally frees the 8-byte
            // block before the exception propagates.
            bool completed = false;
            try
            {
              // Example: managedTypeName "Foo" gives the handle target "Foo was not disposed."
              if (tmp1 != null) { IntPtr tmp2 = (IntPtr)(GCHandle.Alloc(managedTypeName + " was not disposed.")); *((long*)tmp1) = (long)tmp2.ToPointer(); tmp4 = tmp1; completed = true; }
              else { tmp4 = null; completed = true; }
            }
            finally { if (! completed) { Module1.delete(tmp1,8ul); } }
            result3 = tmp4;
          }
          return result3;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources1();
                return;
            }
            ReleaseUnmanagedResources2();
        }
        public void Dispose() 
        {
          Dispose(true);
          // Without this call the finalizer would still run later, though it would find both
          // fields null and do nothing.
          System.GC.SuppressFinalize(this);
        }
        ~NativeOwnerPooled()
        {
          Dispose(false);
        }
    }
}
