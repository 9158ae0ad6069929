/*
 * Part of a disposable partial class with a readonly native field. Dispose calls Dispose(true)
 * before it suppresses finalization.
 */
using System;

namespace MeldeRix.UIParameters
{
    #pragma warning disable 0108

    public partial class UIParams : IDisposable
    {
        private protected readonly detail.NativeList m_native;

        public void ResetUI()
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
