/*
 * TableWrapper owns a NativeTableHolder and disposes it only on explicit Dispose; HeaderDataf
 * derives from it and forwards either a NativeBlock0793 pointer or nothing to the TableWrapper
 * constructors.
 */
using static Module1;
using MeldeRix;
using MeldeRix.GeoDef;
using MeldeRix.detail;

namespace MeldeRix
{
    public unsafe partial class TableWrapper: System.IDisposable
    {
        private protected readonly MeldeRix.detail.NativeTableHolder m_native;
        public void OnReleaseHook()
        {
        } 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                // Placing the release in finally shields it from an asynchronous thread abort.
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
    public unsafe class HeaderDataf: TableWrapper
    {
        internal HeaderDataf(NativeLayouts.NativeBlock0793* native): base(native)
        {} 
        public HeaderDataf(): base()
        {}
    }
}
