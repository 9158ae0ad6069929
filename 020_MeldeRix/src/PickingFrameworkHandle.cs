/*
 * Owns a PickingFramework. ReleaseRealHandle, reached through DestroyHandle, disposes it and drops
 * the reference, and op_Implicit returns the current reference without passing on ownership.
 */
using MeldeRix.CNCSimVisualization;

namespace MeldeRix
{
    internal partial class PickingFrameworkHandle : System.IDisposable
    {
        private PickingFramework m_realHandle;

        public PickingFrameworkHandle(PickingFramework handle)
        {
            m_realHandle = handle;
        }

        private void DestroyHandle()
        {
            ReleaseRealHandle();
        }

        private void ReleaseRealHandle()
        {
            // Going through a local and ?. means a field that is already null is skipped, and
            // setting it to null afterwards stops a second Dispose on the same object.
            PickingFramework tmp = m_realHandle;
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
        public PickingFramework op_Implicit()
        {
            return m_realHandle;
        }
    }
}
