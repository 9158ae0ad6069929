/*
 * Holds a block that bwcc creates from a NativeBlock673 pointer and, when a type name is given, a
 * native not-disposed message. Explicit Dispose removes the message and then frees the block
 * through coie and delete. The non-disposing path throws an ApplicationException if the message
 * remains. Get exposes the block until it is released.
 */
using static Module1;
using MeldeRix.GeoDef;
using MeldeRix;

namespace MeldeRix.detail
{
    public unsafe class NativeSurfaceHolder: System.IDisposable
    {
        private NativeLayouts.NativeBlock673* m_ppNative;
        private global::NativeErrorMessage* m_notDisposedErrorMessage;

        unsafe public NativeSurfaceHolder(NativeLayouts.NativeBlock673* native, string managedTypeName)
        {
            NativeLayouts.NativeBlock673* __unmanaged = (NativeLayouts.NativeBlock673*)@new(16);
            NativeLayouts.NativeBlock673* __unmanaged1;
            try
            {
                // If @new returns null, bwcc is not called and the holder begins empty, so Get
                // throws.
                __unmanaged1 = __unmanaged != null ? bwcc(__unmanaged, native) : null;
            } catch {
                // Returns the new 16-byte block to delete when bwcc throws, then rethrows.
                delete(__unmanaged, 16);
                throw;
            }
            m_ppNative= __unmanaged1;
            m_notDisposedErrorMessage= MakeNotDisposedErrorMessage(managedTypeName);
        }
        /// <summary>
        /// The message must be gone before ReleaseNative runs so that explicit Dispose does not
        /// throw; a later Dispose sees both fields null and does nothing.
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
            System.ApplicationException ex28;
            // This is true only if explicit Dispose never ran; the message text from bjjw becomes
            // an ApplicationException, which is thrown before m_ppNative is read.
            if (m_notDisposedErrorMessage!= null)
            {
                ex28= new System.ApplicationException(bjjw(m_notDisposedErrorMessage));
                __unmanaged= m_notDisposedErrorMessage;
                if (__unmanaged != null) {
                    bjjv(__unmanaged, 1);
                }
                m_notDisposedErrorMessage= null;
                throw ex28; 
            }
            
            NativeLayouts.NativeBlock673* __unmanaged1 = m_ppNative; 
            if (__unmanaged1 != null) {
                coie(__unmanaged1);
                delete(__unmanaged1, 16);
            }
            m_ppNative= null;
        } 
        /// <summary>
        /// Returns the held block, or throws ObjectDisposedException once the block has been
        /// released or if it was never created.
        /// </summary>
        unsafe public NativeLayouts.NativeBlock673* Get()
        {
            NativeLayouts.NativeBlock673* retval;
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
        /// For a name such as "Surface" this stores "Surface was not disposed." through a GCHandle
        /// in an 8-byte block; a null name gives no message.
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
        /// <summary>
        /// Passing null as the type name means no not-disposed message is recorded for this holder.
        /// </summary>
        unsafe public NativeSurfaceHolder(NativeLayouts.NativeBlock673* native): this(native, null)
        {}
    }
}
