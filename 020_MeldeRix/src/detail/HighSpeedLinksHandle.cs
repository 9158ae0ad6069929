/*
 * Guards a NativeRecord0163 pointer whose null value marks the disposed state; Get returns it or
 * throws ObjectDisposedException, and Dispose runs Dispose(true) before suppressing finalization.
 */
using System;
using System.Security;

namespace MeldeRix.detail
{
    public unsafe partial class HighSpeedLinksHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0163* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0163* Get()
        {
            // One read of the field into a local keeps the null test and the returned pointer
            // consistent.
            NativeLayouts.NativeRecord0163* temp = m_ppNative;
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
