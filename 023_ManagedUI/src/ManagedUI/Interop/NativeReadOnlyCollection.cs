/*
 * Holds fixture reference view models mirrored from a native collection and tears that link down
 * in a fixed order on disposal. The wrapping delegate turns native proxies into view models, a
 * reference handle keeps the native target, and an observer handle carries the collection
 * callbacks that are detached from the native module.
 */
using System;
using System.Collections.ObjectModel;
using JobSetup.Interop.MachineGroupSetup;

namespace ManagedUI.Interop
{
    /// <summary>
    /// Read-only collection of fixture reference view models backed by a native collection
    /// </summary>
    public partial class NativeReadOnlyCollection : ReadOnlyObservableCollection<FixtureReferenceViewModel>, IDisposable
    {
        private bool m_IsDisposed;
        private ProxyWrapping m_ProxyWrapping;
        private readonly NativeReferenceHandle m_spWrapping;
        private readonly NativeCollectionObserverHandle m_spCollectionObserver;

        public unsafe delegate FixtureReferenceViewModel ProxyWrapping(IObservableModelProxy* proxy);

        #region D-TOR

        private unsafe void PerformDispose()
        {
            if (m_IsDisposed)
                return;
            // Repoints the reference handle at null; op_Assign builds the new block before it
            // releases the old one.
            m_spWrapping.op_Assign(null);
            m_ProxyWrapping = null;

            // Detaching must come before the null assignment below, because op_MemberSelection
            // reads the callbacks pointer out of the current block.
            NativeModule.DetachCollectionCallbacks(m_spCollectionObserver.op_MemberSelection());
            m_spCollectionObserver.op_Assign(null);

            // The collection disposes its items, so view models taken from it must not be used
            // after it is disposed.
            foreach (var item in this)
            {
                item?.Dispose();
            }

            if (!m_IsDisposed)
            {
                ReleaseNativeResources();
                m_IsDisposed = true;
            }
        }

        private void ReleaseNativeResources()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    PerformDispose();
                }
                finally
                {
                    // Nested finally blocks make sure both handles are disposed even if
                    // PerformDispose or the observer's own disposal throws.
                    try
                    {
                        m_spCollectionObserver.Dispose();
                    }
                    finally
                    {
                        m_spWrapping.Dispose();
                    }
                }
            }
            else
            {
                ReleaseNativeResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
