/*
 * Guards a NativeRecord0513 pointer whose null value marks the disposed state; Get returns it or
 * throws ObjectDisposedException, and Dispose runs Dispose(true) before suppressing finalization.
 */
using System;
using System.Security;

namespace MeldeRix.detail
{
    public unsafe partial class InterlinkHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0513* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0513* Get()
        {
            // Copying the field into a local first means the value that passed the null test is
            // the one returned.
            NativeLayouts.NativeRecord0513* temp = m_ppNative;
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
