/*
 * Part of a disposable partial class holding a readonly native field. Public Dispose calls
 * Dispose(true), then GC.SuppressFinalize.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    #pragma warning disable 0108

    public partial class UserDefinedParams : IDisposable
    {
        private protected readonly detail.NativeMap m_native;

        public void ResetUserDefined()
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
