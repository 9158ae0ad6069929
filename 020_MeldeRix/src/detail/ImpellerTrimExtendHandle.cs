/*
 * Guards a NativeRecord0493 pointer whose null value marks the disposed state; Get returns it or
 * throws ObjectDisposedException, and Dispose runs Dispose(true) before suppressing finalization.
 */
using System;
using System.Security;

namespace MeldeRix.detail
{
    public unsafe partial class ImpellerTrimExtendHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0493* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0493* Get()
        {
            // Reading the field once into a local makes the null test and the returned pointer
            // come from the same read.
            NativeLayouts.NativeRecord0493* temp = m_ppNative;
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
