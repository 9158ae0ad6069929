/*
 * Holds a KeyboardInteractorList from the constructor and gives it out through op_Implicit.
 * DestroyHandle delegates release to ReleaseRealHandle, and Dispose runs Dispose(true) before
 * suppressing finalization.
 */
using MeldeRix.CNCSimVisualization;

namespace MeldeRix
{
    internal partial class KeyboardInteractorListHandle : System.IDisposable
    {
        private KeyboardInteractorList m_realHandle;

        public KeyboardInteractorListHandle(KeyboardInteractorList handle)
        {
            m_realHandle = handle;
        }

        private void DestroyHandle()
        {
            ReleaseRealHandle();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public KeyboardInteractorList op_Implicit()
        {
            return m_realHandle;
        }
    }
}
