/*
 * BufferWrapper owns a NativeBufferHolder2 and disposes it only on explicit Dispose; HeaderData
 * derives from it and forwards either a NativeBlock0784 pointer or nothing to the BufferWrapper
 * constructors.
 */
using static Module1;
using MeldeRix;
using MeldeRix.GeoDef;
using MeldeRix.detail;

namespace MeldeRix
{
    public unsafe partial class BufferWrapper: System.IDisposable
    {
        private protected readonly MeldeRix.detail.NativeBufferHolder2 m_native;
        public void OnReleaseHook()
        {
        } 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                // Running the release in finally protects it from an asynchronous thread abort.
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
    public unsafe class HeaderData: BufferWrapper
    {
        internal HeaderData(NativeLayouts.NativeBlock0784* native): base(native)
        {} 
        public HeaderData(): base()
        {}
    }
}
