/*
 * Keeps ownership of a 16-byte NativeBlock0052 built from a caller's pointer and, if a type name
 * was given, a native message saying that type was not disposed. Dispose(true) runs two steps in
 * order: drop the message, then destroy and free the block. The finalizer runs only the second
 * step, which throws an ApplicationException if the message is still there and frees the block
 * otherwise. Get throws ObjectDisposedException once the block is gone.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix.detail
{
    public class NativeOwnerStateful:IDisposable
    {
        /// <summary>
        /// Pointer to the owned block; release nulls it so repeated disposal does nothing.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock0052* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeOwnerStateful(NativeLayouts.NativeBlock0052* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock0052* tmp1 = (NativeLayouts.NativeBlock0052*)Module1.@new(16ul);
            // A null result from the 16-byte allocation skips construction and leaves the owner
            // with no block.
            NativeLayouts.NativeBlock0052* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock0052(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeOwnerStateful(in NativeLayouts.NativeBlock0052* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock0052* tmp1 = (NativeLayouts.NativeBlock0052*)Module1.@new(16ul);
            // The in parameter selects ConstructNativeBlock0052From; allocation and message setup
            // match the first constructor.
            NativeLayouts.NativeBlock0052* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock0052From(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void ReleaseUnmanagedResources1()
        {
            // Clearing the message before the second step keeps that step from throwing during
            // explicit disposal.
            NativeErrorMessage* tmp1 = m_notDisposedErrorMessage;
            if (tmp1 != null) { Module1.DestroyNativeErrorMessage(tmp1);Module1.delete(tmp1,8ul); }
            m_notDisposedErrorMessage = null;
            ReleaseUnmanagedResources2();
        }
        private unsafe void ReleaseUnmanagedResources2()
        {
            // Non-null only if a type name was supplied and Dispose(true) has not run.
            NativeErrorMessage* tmp5 = m_notDisposedErrorMessage;
            if (tmp5 != null)
            {
                ApplicationException notDisposed = new ApplicationException(Module1.GetNativeErrorMessageText(tmp5));
                NativeErrorMessage* tmp6 = m_notDisposedErrorMessage;
                if (tmp6 != null) { Module1.DeleteNativeErrorMessage(tmp6,1u); }
                // Cleared before throwing so the field no longer refers to the deleted message.
                m_notDisposedErrorMessage = null;
                throw notDisposed;
            }
            NativeLayouts.NativeBlock0052* tmp9 = m_ppNative;
            if (tmp9 != null) { Module1.DestroyNativeBlock0052(tmp9);Module1.delete(tmp9,16ul); }
            m_ppNative = null;
        }
        public unsafe NativeLayouts.NativeBlock0052* Get() 
        {
          NativeLayouts.NativeBlock0052* tmp12 = m_ppNative;
          // Null here covers both a disposed owner and a failed allocation.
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
            bool completed = false;
            try
            {
              // Allocates a GCHandle to "<name> was not disposed." and writes its value into the
              // 8-byte message block.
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
          System.GC.SuppressFinalize(this);
        }
        ~NativeOwnerStateful()
        {
          Dispose(false);
        }
    }
}
