/*
 * Owns a 16-byte native NativeBlock120 made from a given pointer, together with an optional
 * message naming the managed type that must dispose it. Calling Dispose() removes the message and
 * then frees the block. The finalizer frees the block only if no message exists, and otherwise
 * throws an ApplicationException with the message's text. The single-argument constructor creates
 * no message, so instances made with it can be finalized without throwing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix.detail
{
    public class NativeOwnerOptional:IDisposable
    {
        /// <summary>
        /// Set to null by release; Get and AssertNotDisposed treat null as disposed.
        /// </summary>
        private unsafe NativeLayouts.NativeBlock120* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeOwnerOptional(NativeLayouts.NativeBlock120* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock120* tmp1 = (NativeLayouts.NativeBlock120*)Module1.@new(16ul);
            // If the 16-byte allocation returns null, construction is skipped and the field stays
            // null, which Get later reports as disposed.
            NativeLayouts.NativeBlock120* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock120(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeOwnerOptional(in NativeLayouts.NativeBlock120* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock120* tmp1 = (NativeLayouts.NativeBlock120*)Module1.@new(16ul);
            NativeLayouts.NativeBlock120* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock120From(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void ReleaseUnmanagedResources1()
        {
            NativeErrorMessage* tmp1 = m_notDisposedErrorMessage;
            // Order matters: clearing the message first makes the call below take the freeing
            // branch rather than the throwing one.
            if (tmp1 != null) { Module1.DestroyNativeErrorMessage(tmp1);Module1.delete(tmp1,8ul); }
            m_notDisposedErrorMessage = null;
            ReleaseUnmanagedResources2();
        }
        private unsafe void ReleaseUnmanagedResources2()
        {
            NativeErrorMessage* tmp5 = m_notDisposedErrorMessage;
            if (tmp5 != null)
            {
                // For a type name "Foo" the exception message is "Foo was not disposed."
                ApplicationException notDisposed = new ApplicationException(Module1.GetNativeErrorMessageText(tmp5));
                NativeErrorMessage* tmp6 = m_notDisposedErrorMessage;
                if (tmp6 != null) { Module1.DeleteNativeErrorMessage(tmp6,1u); }
                m_notDisposedErrorMessage = null;
                throw notDisposed;
            }
            NativeLayouts.NativeBlock120* tmp9 = m_ppNative;
            // Reached only with no message; a second call finds the field null and does nothing.
            if (tmp9 != null) { Module1.DestroyNativeBlock120(tmp9);Module1.delete(tmp9,16ul); }
            m_ppNative = null;
        }
        public unsafe NativeLayouts.NativeBlock120* Get() 
        {
          NativeLayouts.NativeBlock120* tmp12 = m_ppNative;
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
              // The GCHandle to the composed string is stored as a 64-bit value in the first eight
              // bytes of the message block.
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
            // true comes from Dispose(), false from the finalizer.
            if (disposing)
            {
                ReleaseUnmanagedResources1();
                return;
            }
            ReleaseUnmanagedResources2();
        }
        public void Dispose() 
        {
          // SuppressFinalize after the full release keeps the finalizer from running on an already
          // emptied object.
          Dispose(true);
          System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Omits the type name, so no message is made and finalization frees the block instead of
        /// throwing.
        /// </summary>
        public unsafe NativeOwnerOptional(NativeLayouts.NativeBlock120* native)
        {
            NativeLayouts.NativeBlock120* tmp1 = (NativeLayouts.NativeBlock120*)Module1.@new(16ul);
            NativeLayouts.NativeBlock120* tmp2 = tmp1 != null ? Module1.ConstructNativeBlock120(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = null;
        }
        ~NativeOwnerOptional()
        {
          Dispose(false);
        }
    }
}
