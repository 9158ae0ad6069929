/*
 * Owns a NativeBlockTyped placed in 16 bytes of native heap around a given pointer, and optionally
 * a message that turns a missed Dispose() into an ApplicationException at finalization. The two
 * named constructors create that message from the managed type name; the third creates none, so
 * finalizing its instances frees the block without throwing. Dispose() deletes the message, then
 * destroys and frees the block, and Get throws ObjectDisposedException after that.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix.detail
{
    public class NativeOwnerTyped:IDisposable
    {
        private unsafe NativeLayouts.NativeBlockTyped* m_ppNative;
        /// <summary>
        /// Marker checked by the finalizer path; null when no name was given or after explicit
        /// disposal.
        /// </summary>
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeOwnerTyped(NativeLayouts.NativeBlockTyped* native, string managedTypeName)
        {
            NativeLayouts.NativeBlockTyped* tmp1 = (NativeLayouts.NativeBlockTyped*)Module1.@new(16ul);
            // Nothing is constructed if the allocation returns null, leaving m_ppNative null.
            NativeLayouts.NativeBlockTyped* tmp2 = tmp1 != null ? Module1.ConstructNativeBlockTyped(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        public unsafe NativeOwnerTyped(in NativeLayouts.NativeBlockTyped* native, string managedTypeName)
        {
            NativeLayouts.NativeBlockTyped* tmp1 = (NativeLayouts.NativeBlockTyped*)Module1.@new(16ul);
            // Uses the From construction routine; everything else matches the first constructor.
            NativeLayouts.NativeBlockTyped* tmp2 = tmp1 != null ? Module1.ConstructNativeBlockTypedFrom(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// No type name is taken, so m_notDisposedErrorMessage starts null and the finalizer
        /// releases the block as an explicit Dispose would.
        /// </summary>
        public unsafe NativeOwnerTyped(NativeLayouts.NativeBlockTyped* native)
        {
            NativeLayouts.NativeBlockTyped* tmp1 = (NativeLayouts.NativeBlockTyped*)Module1.@new(16ul);
            NativeLayouts.NativeBlockTyped* tmp2 = tmp1 != null ? Module1.ConstructNativeBlockTyped(tmp1,native) : null;
            m_ppNative = tmp2;
            m_notDisposedErrorMessage = null;
        }
        private unsafe void ReleaseUnmanagedResources1()
        {
            NativeErrorMessage* tmp1 = m_notDisposedErrorMessage;
            // The message is deleted and cleared first so the step below proceeds straight to
            // freeing the block.
            if (tmp1 != null) { Module1.DestroyNativeErrorMessage(tmp1);Module1.delete(tmp1,8ul); }
            m_notDisposedErrorMessage = null;
            ReleaseUnmanagedResources2();
        }
        private unsafe void ReleaseUnmanagedResources2()
        {
            NativeErrorMessage* tmp5 = m_notDisposedErrorMessage;
            if (tmp5 != null)
            {
                // For a type named "Foo" this carries "Foo was not disposed."
                ApplicationException notDisposed = new ApplicationException(Module1.GetNativeErrorMessageText(tmp5));
                NativeErrorMessage* tmp6 = m_notDisposedErrorMessage;
                if (tmp6 != null) { Module1.DeleteNativeErrorMessage(tmp6,1u); }
                m_notDisposedErrorMessage = null;
                // Leaves the method at this point, so the block release below does not run on this
                // path.
                throw notDisposed;
            }
            NativeLayouts.NativeBlockTyped* tmp9 = m_ppNative;
            if (tmp9 != null) { Module1.DestroyNativeBlockTyped(tmp9);Module1.delete(tmp9,16ul); }
            m_ppNative = null;
        }
        public unsafe NativeLayouts.NativeBlockTyped* Get() 
        {
          NativeLayouts.NativeBlockTyped* tmp12 = m_ppNative;
          // Throws rather than returning null, so Get never returns null.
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
              // Stores the GCHandle's value in the first 8 bytes; completed becomes true on both
              // branches, so finally frees the block only when GCHandle.Alloc throws.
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
            // Explicit disposal runs the full two-step release, while the finalizer's call goes
            // straight to the second step.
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
        ~NativeOwnerTyped()
        {
          Dispose(false);
        }
    }
}
