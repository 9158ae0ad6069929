/*
 * Owns a block that bqte builds from a NativeBlock0793 pointer, plus an optional native
 * not-disposed message. Explicit Dispose releases the message record through bjju and delete, then
 * frees the block through cogc and delete. The non-disposing path raises an ApplicationException
 * while the message is still present. Get returns the block until it is released.
 */
using static Module1;
using MeldeRix.GeoDef;
using MeldeRix;

namespace MeldeRix.detail
{
    public unsafe class NativeTableHolder: System.IDisposable
    {
        private NativeLayouts.NativeBlock0793* m_ppNative;
        private global::NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// This constructor records a not-disposed message when managedTypeName is non-null; the
        /// constructor below never records one.
        /// </summary>
        unsafe public NativeTableHolder(NativeLayouts.NativeBlock0793* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock0793* __unmanaged = (NativeLayouts.NativeBlock0793*)@new(16);
            NativeLayouts.NativeBlock0793* __unmanaged1;
            try
            {
                // A null block from @new skips bqte and leaves m_ppNative null, so Get throws
                // ObjectDisposedException right away.
                __unmanaged1 = __unmanaged != null ? bqte(__unmanaged, native) : null;
            } catch {
                // Keeps a throw from bqte from stranding the block just taken from @new.
                delete(__unmanaged, 16);
                throw;
            }
            m_ppNative= __unmanaged1;
            m_notDisposedErrorMessage= MakeNotDisposedErrorMessage(managedTypeName);
        }
        unsafe public NativeTableHolder(NativeLayouts.NativeBlock0793* native)
        {
            NativeLayouts.NativeBlock0793* __unmanaged = (NativeLayouts.NativeBlock0793*)@new(16);
            NativeLayouts.NativeBlock0793* __unmanaged1;
            try
            {
                __unmanaged1 = __unmanaged != null ? bqte(__unmanaged, native) : null;
            } catch {
                delete(__unmanaged, 16);
                throw;
            }
            m_ppNative= __unmanaged1;
            m_notDisposedErrorMessage= null;
        } 
        /// <summary>
        /// Clears the message before ReleaseNative, since ReleaseNative throws whenever a message
        /// is present; with both fields already null, a repeated Dispose has no effect.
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
            System.ApplicationException ex27;
            // Only the non-disposing path can find a message here; bjjv is applied and the field
            // is cleared before the throw, which comes ahead of any release of m_ppNative.
            if (m_notDisposedErrorMessage!= null)
            {
                ex27= new System.ApplicationException(bjjw(m_notDisposedErrorMessage));
                __unmanaged= m_notDisposedErrorMessage;
                if (__unmanaged != null) {
                    bjjv(__unmanaged, 1);
                }
                m_notDisposedErrorMessage= null;
                throw ex27; 
            }
            
            // This is null after an earlier release or a null allocation, and in that case cogc
            // and delete are skipped.
            NativeLayouts.NativeBlock0793* __unmanaged1 = m_ppNative; 
            if (__unmanaged1 != null) {
                cogc(__unmanaged1);
                delete(__unmanaged1, 16);
            }
            m_ppNative= null;
        } 
        /// <summary>
        /// Gives callers the live block; after Dispose m_ppNative is null and this throws
        /// ObjectDisposedException.
        /// </summary>
        unsafe public NativeLayouts.NativeBlock0793* Get()
        {
            NativeLayouts.NativeBlock0793* retval;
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
        /// <summary>
        /// Builds managedTypeName + " was not disposed.", for example "HeaderDataf was not
        /// disposed.", and keeps the string reachable through a GCHandle stored in an 8-byte block.
        /// </summary>
        unsafe private static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            if (managedTypeName== null) {
                return null;
            }
            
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
                // The 8-byte block goes back to delete if allocating the handle throws.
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
