/*
 * Holds a 16-byte native block built around a caller-supplied pointer, plus an optional native
 * message that names the owning managed type. Explicit disposal deletes the message first and then
 * frees the block. If the object is finalized while the message still exists, the finalizer throws
 * an ApplicationException whose text is "<name> was not disposed." instead. Get hands out the
 * block pointer and throws ObjectDisposedException once the block is gone.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix.detail
{
    public class NativeOwner:IDisposable
    {
        /// <summary>
        /// Null after disposal or when the allocation returned null; Get checks this field.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock113* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeOwner(NativeLayouts.NativeBlock113* native, string managedTypeName)
        {
            // Allocates 16 bytes and constructs the block in place from native; a null allocation
            // leaves the block null.
            NativeLayouts.NativeBlock113* tmp1 = (NativeLayouts.NativeBlock113*)Module1.@new(16ul);
            NativeLayouts.NativeBlock113* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock113(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeOwner(in NativeLayouts.NativeBlock113* native, string managedTypeName)
        {
            // The in overload builds the block with the From routine instead of the plain
            // constructor.
            NativeLayouts.NativeBlock113* tmp1 = (NativeLayouts.NativeBlock113*)Module1.@new(16ul);
            NativeLayouts.NativeBlock113* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock113From(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void ReleaseUnmanagedResources1()
        {
            // The message is destroyed and cleared before the shared release step, so that step
            // finds no message and frees the block without throwing.
            NativeErrorMessage* tmp1 = m_notDisposedErrorMessage;
            if (tmp1 != null) { Module1.DestroyNativeErrorMessage(tmp1);Module1.delete(tmp1,8ul); }
            m_notDisposedErrorMessage = null;
            ReleaseUnmanagedResources2();
        }
        private unsafe void ReleaseUnmanagedResources2()
        {
            // A message still present here means Dispose(true) never ran; with a null type name no
            // message exists and the block is freed normally.
            NativeErrorMessage* tmp5 = m_notDisposedErrorMessage;
            if (tmp5 != null)
            {
                ApplicationException notDisposed = new ApplicationException(Module1.GetNativeErrorMessageText(tmp5));
                NativeErrorMessage* tmp6 = m_notDisposedErrorMessage;
                if (tmp6 != null) { Module1.DeleteNativeErrorMessage(tmp6,1u); }
                m_notDisposedErrorMessage = null;
                // Throwing here leaves the method before the block release below runs.
                throw notDisposed;
            }
            NativeLayouts.NativeBlock113* tmp9 = m_ppNative;
            if (tmp9 != null) { Module1.DestroyNativeBlock113(tmp9);Module1.delete(tmp9,16ul); }
            m_ppNative = null;
        }
        public unsafe NativeLayouts.NativeBlock113* Get() 
        {
          NativeLayouts.NativeBlock113* tmp12 = m_ppNative;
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
            // completed stays false only if GCHandle.Alloc throws, and then finally frees the
            // 8-byte block.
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
        ~NativeOwner()
        {
          Dispose(false);
        }
    }
}
