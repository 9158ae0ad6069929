/*
 * Part of a disposable partial class with a readonly native field. Dispose runs the Dispose(bool)
 * overload with true, then calls GC.SuppressFinalize so the runtime skips this object's finalizer.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    #pragma warning disable 0108

    public partial class MultiAxisMoldAndDieBasedTpCalcParams : IDisposable
    {
        private protected readonly detail.NativeHandleSlot1 m_native;

        public void ResetMoldAndDie()
        {
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
