/*
 * Disposable wrapper around a NativeObjectHolder: explicit Dispose releases the holder and
 * suppresses finalization, while the non-disposing path does nothing.
 */
using static Module1;
using MeldeRix.GeoDef;
using MeldeRix;
using MeldeRix.detail;

namespace MeldeRix.GeoDef
{
    public unsafe class GeometryObject: System.IDisposable
    {
        private protected readonly MeldeRix.detail.NativeObjectHolder m_native;
        public void OnReleaseHook()
        {
        } 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                // The finally block keeps the release from being cut short by an asynchronous
                // thread abort.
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
