/*
 * Partial class holding a readonly native handle wrapper that it releases only on the explicit
 * Dispose path.
 */
using System;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix
{
    public partial class MachSimToolParams : IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeBatchHandle m_native;

        public void ReleaseHook()
        {
        }

        ~MachSimToolParams()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool explicitDisposing)
        {
            // On the finalizer path m_native is left alone, since NativeBatchHandle has a
            // finalizer of its own.
            if (explicitDisposing) ((IDisposable)m_native).Dispose();
        }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
