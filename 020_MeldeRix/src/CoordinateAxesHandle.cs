/*
 * Owns a CoordinateAxes object. DestroyHandle releases it through ReleaseRealHandle, which
 * disposes it and clears the field. op_Implicit returns the current reference, which is null after
 * release.
 */
using MeldeRix.CNCSimVisualization;

namespace MeldeRix
{
    internal partial class CoordinateAxesHandle : System.IDisposable
    {
        private CoordinateAxes m_realHandle;

        public CoordinateAxesHandle(CoordinateAxes handle)
        {
            m_realHandle = handle;
        }

        private void DestroyHandle()
        {
            ReleaseRealHandle();
        }

        private void ReleaseRealHandle()
        {
            // The null-conditional call skips an already released or never set object. The field
            // is cleared only after Dispose returns, so if Dispose throws, the reference stays.
            CoordinateAxes tmp = m_realHandle;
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
        public CoordinateAxes op_Implicit()
        {
            return m_realHandle;
        }
    }
}
