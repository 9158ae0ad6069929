/*
 * Wraps a Gnomon. DestroyHandle passes release to ReleaseRealHandle, which disposes the Gnomon
 * once and then clears the field. op_Implicit returns the stored reference, which becomes null
 * after release.
 */
using MeldeRix.CNCSimVisualization;

namespace MeldeRix
{
    internal partial class GnomonHandle : System.IDisposable
    {
        private Gnomon m_realHandle;

        public GnomonHandle(Gnomon handle)
        {
            m_realHandle = handle;
        }

        private void DestroyHandle()
        {
            ReleaseRealHandle();
        }

        private void ReleaseRealHandle()
        {
            // A null field is skipped by ?. so release can run more than once.
            Gnomon tmp = m_realHandle;
            tmp?.Dispose();
                                              m_realHandle = null;
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public Gnomon op_Implicit()
        {
            return m_realHandle;
        }
    }
}
