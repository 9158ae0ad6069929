/*
 * Guards a NativeBlock613 pointer whose null value marks the disposed state; Get returns it or
 * throws ObjectDisposedException, and Dispose runs Dispose(true) before suppressing finalization.
 */
using System;
using System.Security;

namespace MeldeRix.detail
{
    public unsafe partial class FeedRateSplineHandle : IDisposable
    {
        private NativeLayouts.NativeBlock613* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeBlock613* Get()
        {
            NativeLayouts.NativeBlock613* temp = m_ppNative;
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
            // SuppressFinalize comes after Dispose(true), so if that call throws, finalization
            // stays registered for the object.
            GC.SuppressFinalize(this);
        }
    }
}
