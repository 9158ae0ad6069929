/*
 * Guards a NativeRecord0433 pointer whose null value marks the disposed state; Get returns it or
 * throws ObjectDisposedException, and Dispose runs Dispose(true) before suppressing finalization.
 */
using System;
using System.Security;

namespace MeldeRix.detail
{
    public unsafe partial class ImpellerRotationHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0433* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0433* Get()
        {
            NativeLayouts.NativeRecord0433* temp = m_ppNative;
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
            // Runs only after Dispose(true) returns, so an exception in that call leaves
            // finalization still registered.
            GC.SuppressFinalize(this);
        }
    }
}
