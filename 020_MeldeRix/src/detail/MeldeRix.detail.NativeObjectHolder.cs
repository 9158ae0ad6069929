/*
 * Wraps a NativeBlock0532 pointer: the constructor builds a held block from it with codm and
 * records a not-disposed message for managedTypeName. Explicit Dispose releases the message first,
 * then the block through codg and delete. The non-disposing path throws an ApplicationException if
 * the message is still present. Get exposes the block until it is released.
 */
using static Module1;
using MeldeRix.GeoDef;
using MeldeRix;

namespace MeldeRix.detail
{
    public unsafe class NativeObjectHolder: System.IDisposable
    {
        private NativeLayouts.NativeBlock0532* m_ppNative;
        private global::NativeErrorMessage* m_notDisposedErrorMessage;

        unsafe public NativeObjectHolder(NativeLayouts.NativeBlock0532* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock0532* __unmanaged = (NativeLayouts.NativeBlock0532*)@new(16);
            NativeLayouts.NativeBlock0532* __unmanaged1;
            try
            {
                // A null result from @new skips codm and leaves m_ppNative null, so every Get
                // throws ObjectDisposedException.
                __unmanaged1 = __unmanaged != null ? codm(__unmanaged, native) : null;
            } catch {
                // Returns the 16-byte block to delete when codm throws, so the block is not lost
                // when construction fails.
                delete(__unmanaged, 16);
                throw;
            }
            m_ppNative= __unmanaged1;
            m_notDisposedErrorMessage= MakeNotDisposedErrorMessage(managedTypeName);
        } 
        /// <summary>
        /// Order matters: clearing the message before ReleaseNative keeps explicit Dispose from
        /// raising the not-disposed exception; calling Dispose again then does nothing because both
        /// fields are null.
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
            System.ApplicationException ex24;
            // A message is still present here only when explicit Dispose was skipped; the
            // exception text comes from bjjw, and the throw happens before m_ppNative is read.
            if (m_notDisposedErrorMessage!= null)
            {
                ex24= new System.ApplicationException(bjjw(m_notDisposedErrorMessage));
                __unmanaged= m_notDisposedErrorMessage;
                if (__unmanaged != null) {
                    bjjv(__unmanaged, 1);
                }
                m_notDisposedErrorMessage= null;
                throw ex24; 
            }
            
            NativeLayouts.NativeBlock0532* __unmanaged1 = m_ppNative; 
            if (__unmanaged1 != null) {
                codg(__unmanaged1);
                delete(__unmanaged1, 16);
            }
            m_ppNative= null;
        } 
        /// <summary>
        /// Hands out the held block; after release m_ppNative is null and this throws
        /// ObjectDisposedException.
        /// </summary>
        unsafe public NativeLayouts.NativeBlock0532* Get()
        {
            NativeLayouts.NativeBlock0532* retval;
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
        /// A null managedTypeName yields no message; otherwise, for a name of "GeometryObject", the
        /// stored text is "GeometryObject was not disposed.", held by a GCHandle in an 8-byte
        /// block.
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
