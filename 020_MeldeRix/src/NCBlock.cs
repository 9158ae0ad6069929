/*
 * Wraps a native NC block. An aggregate-material wrapper object supplies the global NCBlock
 * pointer to internal callers, and Dispose releases that object.
 */
using System;

namespace MeldeRix
{
    /// <summary>
    ///	 wrapper class for the native NCBlock
    /// </summary>
    public class NCBlock : IDisposable
    {
        private readonly ncAggregateMaterial m_native;
        /// <summary>
        /// The global:: qualifier is needed because this class is also named NCBlock, so the
        /// unqualified name would resolve to the managed wrapper.
        /// </summary>
        internal unsafe global::NCBlock* GetNativeRef()
        {
            return m_native.GetRef();
        }
        private bool disposed = false;

        public void Release()
        {
        }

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
