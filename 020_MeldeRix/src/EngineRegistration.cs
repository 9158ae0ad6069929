/*
 * Ties a simulator to a native pointer in the shared registry for this object's lifetime: the
 * constructor adds the pair and Dispose removes it.
 */
using MeldeRix;
using System;

namespace MeldeRix
{
    internal class EngineRegistration : IDisposable
    {
        private unsafe cncsim.ixmeNix* m_nativePtr = (cncsim.ixmeNix*)0;

        private unsafe void Unregister()
        {
            if (m_nativePtr != null)
            {
                SharedRegistry.Instance().Remove(m_nativePtr);
                // Clearing the pointer turns a second Dispose into a no-op instead of a second
                // Remove.
                m_nativePtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Unregister();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe EngineRegistration(CNCSim.Simulator handle, cncsim.ixmeNix* native)
        {
            m_nativePtr = native;
            SharedRegistry.Instance().Add(handle, m_nativePtr);
        }
    }
}
