/*
 * Wraps a native handle and releases it through the dispose pattern, with the public Dispose
 * passing true.
 */
using System;

namespace MeldeRix.WrappingClasses
{
    public class AutoCriticalSection : IDisposable
    {
        private readonly AutoCriticalSectionHandle m_native;

        public void Reserved()
        {
        }

        /// <summary> Performer free memory </summary>
        protected virtual void Dispose(bool disposeManaged)
        {
            // The handle is released only when disposeManaged is true.
            if(disposeManaged)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        /// <summary> Deallocating method </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime to skip finalizing this object once cleanup has run.
            GC.SuppressFinalize(this);
        }
    }
}
