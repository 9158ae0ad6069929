/*
 * Owns one native block built from a caller's NativeBlock0784 pointer, plus an optional native
 * record of a not-disposed message. Explicit Dispose releases the message record first and then
 * the block. The non-disposing path instead turns a message that is still present into an
 * ApplicationException and throws before it touches the block. Get returns the block until it is
 * released and throws ObjectDisposedException after that.
 */
using static Module1;
using MeldeRix.GeoDef;
using MeldeRix;

namespace MeldeRix.detail
{
    public unsafe class NativeBufferHolder2: System.IDisposable
    {
        private NativeLayouts.NativeBlock0784* m_ppNative;
        private global::NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// A non-null managedTypeName also records a message, for example "HeaderData was not
        /// disposed."; the second constructor records none.
        /// </summary>
        unsafe public NativeBufferHolder2(NativeLayouts.NativeBlock0784* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock0784* __unmanaged = (NativeLayouts.NativeBlock0784*)@new(16);
            NativeLayouts.NativeBlock0784* __unmanaged1;
            try
            {
                // When @new yields null, bqtd is skipped and m_ppNative stays null, so Get throws
                // immediately.
                __unmanaged1 = __unmanaged != null ? bqtd(__unmanaged, native) : null;
            } catch {
                // Without this, a throw from bqtd would lose the block just obtained; the block
                // goes back to delete before the exception is rethrown.
                delete(__unmanaged, 16);
                throw;
            }
            m_ppNative= __unmanaged1;
            m_notDisposedErrorMessage= MakeNotDisposedErrorMessage(managedTypeName);
        }
        unsafe public NativeBufferHolder2(NativeLayouts.NativeBlock0784* native)
        {
            NativeLayouts.NativeBlock0784* __unmanaged = (NativeLayouts.NativeBlock0784*)@new(16);
            NativeLayouts.NativeBlock0784* __unmanaged1;
            try
            {
                __unmanaged1 = __unmanaged != null ? bqtd(__unmanaged, native) : null;
            } catch {
                delete(__unmanaged, 16);
                throw;
            }
            m_ppNative= __unmanaged1;
            m_notDisposedErrorMessage= null;
        } 
        /// <summary>
        /// The message is cleared before ReleaseNative runs, so explicit Dispose never reaches the
        /// throw; a repeated Dispose finds both fields null and does nothing.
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
            System.ApplicationException ex26;
            // A message still present here means explicit Dispose never ran; its text comes from
            // bjjw, and the throw comes before any release of m_ppNative.
            if (m_notDisposedErrorMessage!= null)
            {
                ex26= new System.ApplicationException(bjjw(m_notDisposedErrorMessage));
                __unmanaged= m_notDisposedErrorMessage;
                if (__unmanaged != null) {
                    bjjv(__unmanaged, 1);
                }
                m_notDisposedErrorMessage= null;
                throw ex26; 
            }
            
            NativeLayouts.NativeBlock0784* __unmanaged1 = m_ppNative; 
            if (__unmanaged1 != null) {
                cogd(__unmanaged1);
                delete(__unmanaged1, 16);
            }
            m_ppNative= null;
        } 
        /// <summary>
        /// Returns the live block, or throws ObjectDisposedException once the block is released or
        /// if construction produced null.
        /// </summary>
        unsafe public NativeLayouts.NativeBlock0784* Get()
        {
            NativeLayouts.NativeBlock0784* retval;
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
                // If allocating the handle throws, the 8-byte block is returned to delete before
                // the exception is rethrown.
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
