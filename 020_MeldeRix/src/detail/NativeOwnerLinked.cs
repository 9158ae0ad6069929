/*
 * Wraps a NativeBlock1062 in a 16-byte native heap block that this object owns, and tracks a "was
 * not disposed" message made from the managed type name. Dispose(true) deletes that message and
 * then destroys and frees the block, so repeated calls do nothing more. The finalizer path frees
 * the block only when no message exists; otherwise it throws an ApplicationException carrying the
 * message text, such as "Foo was not disposed." for the name "Foo".
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix.detail
{
    public class NativeOwnerLinked:IDisposable
    {
        private unsafe NativeLayouts.NativeBlock1062* m_ppNative;
        /// <summary>
        /// Null when managedTypeName was null, after explicit disposal, or when allocation failed;
        /// whether it is set at finalization decides whether the finalizer throws.
        /// </summary>
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeOwnerLinked(NativeLayouts.NativeBlock1062* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock1062* tmp1 = (NativeLayouts.NativeBlock1062*)Module1.@new(16ul);
            NativeLayouts.NativeBlock1062* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock1062(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeOwnerLinked(in NativeLayouts.NativeBlock1062* native, string managedTypeName)
        {
            // Same 16-byte allocation as the other constructor, but the block is built with
            // ConstructNativeBlock1062From.
            NativeLayouts.NativeBlock1062* tmp1 = (NativeLayouts.NativeBlock1062*)Module1.@new(16ul);
            NativeLayouts.NativeBlock1062* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock1062From(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void ReleaseUnmanagedResources1()
        {
            NativeErrorMessage* tmp1 = m_notDisposedErrorMessage;
            if (tmp1 != null) { Module1.DestroyNativeErrorMessage(tmp1);Module1.delete(tmp1,8ul); }
            m_notDisposedErrorMessage = null;
            // By now the message is null, so the shared step only frees the block.
            ReleaseUnmanagedResources2();
        }
        private unsafe void ReleaseUnmanagedResources2()
        {
            NativeErrorMessage* tmp5 = m_notDisposedErrorMessage;
            if (tmp5 != null)
            {
                ApplicationException notDisposed = new ApplicationException(Module1.GetNativeErrorMessageText(tmp5));
                NativeErrorMessage* tmp6 = m_notDisposedErrorMessage;
                // Deleted before the throw so the message itself is not left behind.
                if (tmp6 != null) { Module1.DeleteNativeErrorMessage(tmp6,1u); }
                m_notDisposedErrorMessage = null;
                throw notDisposed;
            }
            NativeLayouts.NativeBlock1062* tmp9 = m_ppNative;
            if (tmp9 != null) { Module1.DestroyNativeBlock1062(tmp9);Module1.delete(tmp9,16ul); }
            m_ppNative = null;
        }
        public unsafe NativeLayouts.NativeBlock1062* Get() 
        {
          NativeLayouts.NativeBlock1062* tmp12 = m_ppNative;
          // A disposed object and a failed allocation both leave the field null and raise
          // ObjectDisposedException.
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
          // A null name yields no message, so a later finalizer frees the block instead of
          // throwing.
          if (managedTypeName == null) { result3 = null; }
          else
          {
            tmp1 = (NativeErrorMessage*)Module1.@new(8ul);
            bool completed = false;
            try
            {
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
                // Path one already calls path two, so returning here avoids a redundant second
                // call.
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
        ~NativeOwnerLinked()
        {
          Dispose(false);
        }
    }
}
