/*
 * Wraps a native helix object. Internal code gets the raw pointer through GetNativeRef, and
 * Dispose disposes the single native wrapper object held in m_native.
 */
using System;

namespace MeldeRix
{
    /// <summary>
    /// Managed wrapper around the native Helix object
    /// </summary>
    public class Helix : IDisposable
    {
        private readonly c_Helix m_native;
        internal unsafe geoDef.Ihelix* GetNativeRef()
        {
            return m_native.GetRef();
        }

        public void Release()
        {
        }

        /// <summary>
        /// Only the explicit path, with disposing true, touches m_native, following the standard
        /// dispose pattern in which other managed objects may already be finalized.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
