/*
 * Holds a FrameRateDisplay and frees it on release. ReleaseRealHandle disposes the object and sets
 * the field to null, and op_Implicit gives out whatever reference is currently stored.
 */
using MeldeRix.CNCSimVisualization;

namespace MeldeRix
{
    internal partial class FrameRateDisplayHandle : System.IDisposable
    {
        private FrameRateDisplay m_realHandle;

        public FrameRateDisplayHandle(FrameRateDisplay handle)
        {
            m_realHandle = handle;
        }

        private void DestroyHandle()
        {
            ReleaseRealHandle();
        }

        private void ReleaseRealHandle()
        {
            FrameRateDisplay tmp = m_realHandle;
            tmp?.Dispose();
                                              // Clearing the field makes a second release a no-op
                                              // and makes op_Implicit return null from then on.
                                              m_realHandle = null;
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public FrameRateDisplay op_Implicit()
        {
            return m_realHandle;
        }
    }
}
