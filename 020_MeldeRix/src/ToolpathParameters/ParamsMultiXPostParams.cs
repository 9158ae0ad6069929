/*
 * Part of a disposable partial class whose private protected field is visible to subclasses in the
 * same assembly. Dispose(true) runs before GC.SuppressFinalize.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    #pragma warning disable 0108

    public partial class ParamsMultiXPostParams : IDisposable
    {
        private protected readonly detail.NativeArray2 m_native;

        public void ResetMultiXPost()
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
