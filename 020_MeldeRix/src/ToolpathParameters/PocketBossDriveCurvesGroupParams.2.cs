/*
 * Part of a disposable partial class. Its readonly native field can be assigned only in an
 * initializer or a constructor, and Dispose forwards to Dispose(true).
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    #pragma warning disable 0108

    public partial class PocketBossDriveCurvesGroupParams : IDisposable
    {
        private protected readonly detail.NativeSet m_native;

        public void ResetDriveCurvesGroup()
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
