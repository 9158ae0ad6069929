/*
 * Two handle types share one pattern: each wraps a single native pointer, NativeRecord0173 for
 * HoleMakingSharedHandle and NativeRecord0213 for HoleMakingExtraHandle, where null stands for
 * disposed. Get hands out the pointer only while it is non-null and otherwise throws
 * ObjectDisposedException, and Dispose runs Dispose(true) before telling the runtime to skip
 * finalization.
 */
using System;
using System.Security;

namespace MeldeRix.detail
{
    public unsafe partial class HoleMakingSharedHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0173* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0173* Get()
        {
            // The local copy makes the null test and the return use one read of the field, so a
            // null can never be handed out.
            NativeLayouts.NativeRecord0173* temp = m_ppNative;
            if (temp == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            } else {
                return temp;
            }
        }
        
        private void AssertNotDisposed()
        {
            // Same null test as Get, for code that needs the disposed check but not the pointer.
            if (m_ppNative == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    public unsafe partial class HoleMakingExtraHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0213* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0213* Get()
        {
            // As in HoleMakingSharedHandle.Get, the single read into a local keeps the check and
            // the returned value in step.
            NativeLayouts.NativeRecord0213* temp = m_ppNative;
            if (temp == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            } else {
                return temp;
            }
        }
        
        private void AssertNotDisposed()
        {
            if (m_ppNative == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
