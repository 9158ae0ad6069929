/*
 * Disposable wrapper around a NativeStateHolder; Dispose(true) disposes the holder, and
 * Dispose(false) releases nothing.
 */
using static Module1;
using MeldeRix.GeoDef;
using MeldeRix;
using MeldeRix.detail;

namespace MeldeRix.GeoDef
{
    public unsafe class StateObject: System.IDisposable
    {
        private protected readonly MeldeRix.detail.NativeStateHolder m_native;
        public void OnReleaseHook()
        {
        } 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                // The empty try with a finally keeps the holder's release from being interrupted
                // by an asynchronous thread abort.
                try {}
                finally {
                    m_native.Dispose();
                }
            }
        } 
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
