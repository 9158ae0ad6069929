/*
 * Part of a disposable partial class with warning CS0108, a member hiding an inherited member,
 * silenced. Dispose calls Dispose(true) and then suppresses finalization.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    #pragma warning disable 0108

    public partial class ParamsMachineAwarenessTpCalcParams : IDisposable
    {
        private protected readonly detail.NativeBuffer4 m_native;

        public void ResetMachineAwareness()
        {
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed only after Dispose(true) returns, so if that call
            // throws, finalization still stays queued.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
