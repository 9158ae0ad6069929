/*
 * Read-only observable collection of MiscellaneousRealViewModel items backed by native handles. It
 * holds a wrapping handle, a ProxyWrapping delegate that turns a native proxy into an item, and a
 * handle to a native collection observer. Disposal detaches the wrapping, destroys the native
 * collection model, resets the observer and disposes each item, then disposes both handles.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ZalvoBex.Interop.Toolpath;

namespace ManagedUI.Interop
{
    [DefaultMember("Item")]
    public partial class RealModelCollection : ReadOnlyObservableCollection<MiscellaneousRealViewModel>, IDisposable
    {
        private bool m_IsDisposed;
        private RealModelCollection.ProxyWrapping m_ProxyWrapping;
        private readonly NativeHandle m_spWrapping;
        private readonly CollectionObserverHandle m_spCollectionObserver;

        public unsafe delegate MiscellaneousRealViewModel ProxyWrapping(IObservableModelProxy* proxy);

        #region CLR Dispose Pattern
        private unsafe void ReleaseManagedResources()
        {
            // Returns on a second call so the native collection model is not destroyed twice.
            if (m_IsDisposed)
                return;
            m_spWrapping.op_Assign(null);
            m_ProxyWrapping = null;
            // The model pointer is read through the observer's current block before
            // op_Assign(null) replaces that block.
            NativeMethods.DestroyCollectionModel(m_spCollectionObserver.op_MemberSelection());
            m_spCollectionObserver.op_Assign(null);
            // Items are disposed after the native collection and observer are torn down; null
            // entries are skipped.
            foreach(MiscellaneousRealViewModel item in this)
            {
                if(item != null)
                {
                    item.Dispose();
                }
            }
            if(!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    ReleaseManagedResources();
                }
                finally
                {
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
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
