/*
 * Manages a block that codn builds from a NativeBlock0512 pointer, together with an optional
 * native not-disposed message. Dispose(true) drops the message and then frees the block with codi
 * and delete. Dispose(false) first throws an ApplicationException if the message is still there.
 * Get returns the block until it has been released.
 */
using static Module1;
using MeldeRix.GeoDef;
using MeldeRix;

namespace MeldeRix.detail
{
    public unsafe class NativeStateHolder: System.IDisposable
    {
        private NativeLayouts.NativeBlock0512* m_ppNative;
        private global::NativeErrorMessage* m_notDisposedErrorMessage;

        unsafe public NativeStateHolder(NativeLayouts.NativeBlock0512* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock0512* __unmanaged = (NativeLayouts.NativeBlock0512*)@new(16);
            NativeLayouts.NativeBlock0512* __unmanaged1;
            try
            {
                // When @new returns null the holder is created empty, and Get throws from the
                // start.
                __unmanaged1 = __unmanaged != null ? codn(__unmanaged, native) : null;
            } catch {
                // A throw from codn returns the 16-byte block to delete before the exception
                // propagates.
                delete(__unmanaged, 16);
                throw;
            }
            m_ppNative= __unmanaged1;
            m_notDisposedErrorMessage= MakeNotDisposedErrorMessage(managedTypeName);
        } 
        /// <summary>
        /// Clearing the message ahead of ReleaseNative is what lets explicit Dispose finish without
        /// the not-disposed exception; repeated calls find nulls and do nothing.
        /// </summary>
        unsafe private void ReleaseAll()
        {
            global::NativeErrorMessage* __unmanaged = m_notDisposedErrorMessage;
            if (__unmanaged != null) {
                bjju(__unmanaged);
                delete(__unmanaged, 8);
            }
            m_notDisposedErrorMessage= null;
            ReleaseNative();
        } 
        unsafe private void ReleaseNative()
        {
            global::NativeErrorMessage* __unmanaged; 
            System.ApplicationException ex25;
            // A message that is still present means only the non-disposing path ran; bjjv is
            // applied to the record and the field is cleared before the ApplicationException is
            // thrown, ahead of any block release.
            if (m_notDisposedErrorMessage!= null)
            {
                ex25= new System.ApplicationException(bjjw(m_notDisposedErrorMessage));
                __unmanaged= m_notDisposedErrorMessage;
                if (__unmanaged != null) {
                    bjjv(__unmanaged, 1);
                }
                m_notDisposedErrorMessage= null;
                throw ex25; 
            }
            
            NativeLayouts.NativeBlock0512* __unmanaged1 = m_ppNative; 
            if (__unmanaged1 != null) {
                codi(__unmanaged1);
                delete(__unmanaged1, 16);
            }
            m_ppNative= null;
        } 
        /// <summary>
        /// Callers must not use the pointer after Dispose; once m_ppNative is null this throws
        /// ObjectDisposedException.
        /// </summary>
        unsafe public NativeLayouts.NativeBlock0512* Get()
        {
            NativeLayouts.NativeBlock0512* retval;
            retval= m_ppNative;
            if (retval == null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return retval;
        } 
        unsafe private void AssertNotDisposed()
        {
            if (m_ppNative== null) {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        } 
        unsafe private static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName== null) {
                return null;
            }
            
            // The text is managedTypeName plus " was not disposed."; a GCHandle to it is written
            // into this 8-byte block, and the block is deleted again if that step throws.
            global::NativeErrorMessage* __unmanaged = (global::NativeErrorMessage*)@new(8); 
            try
            {
                if (__unmanaged != null)
                {
                    System.IntPtr errorHandle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(managedTypeName + " was not disposed.");
                    *((void**)__unmanaged)= errorHandle.ToPointer();
                    global::NativeErrorMessage* __unmanaged1 = __unmanaged;
                    return __unmanaged1;
                }
                
                return null;
            } catch {
                delete(__unmanaged, 8);
                throw;
            }
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                ReleaseAll();
            } else {
                ReleaseNative();
            }
        } 
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
