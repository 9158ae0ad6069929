/*
 * Read-only observable collection of material reference view models that owns a native wrapping
 * reference and a native collection observer. Disposing clears both native handles, deletes the
 * observer, disposes every contained item, and then disposes the two handle objects themselves.
 */
using JobSetup.Interop;
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ManagedUI.Interop
{
    [DefaultMember("Item")]
    public partial class MaterialReferenceCollection : ReadOnlyObservableCollection<MaterialReferenceViewModel>, IDisposable
    {
        private bool m_IsDisposed;
        private MaterialReferenceCollection.ProxyWrapping m_ProxyWrapping;
        private readonly NativeRefHandle m_spWrapping;
        private readonly NativeCollectionHandle m_spCollectionObserver;

        private unsafe void ReleaseResources()
        {
            if (this.m_IsDisposed)
                return;
            this.m_spWrapping.op_Assign(null);
            this.m_ProxyWrapping = (ProxyWrapping)null;
            // The observer is deleted through the pointer read now because the next line replaces
            // the handle's block with a fresh one built around null.
            NativeModule.DeleteCollectionObserver(this.m_spCollectionObserver.op_MemberSelection());
            this.m_spCollectionObserver.op_Assign(null);
            // Items are disposed but left in the collection; null entries are skipped.
            foreach (MaterialReferenceViewModel referenceViewModel in this)
            {
                if (referenceViewModel != null)
                    ((IDisposable)referenceViewModel).Dispose();
            }
            // FinalizeNative runs only once, like the release steps above.
            if (this.m_IsDisposed)
                return;
            this.FinalizeNative();
            this.m_IsDisposed = true;
        }

        private void FinalizeNative()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    try
                    {
                        // The nested finally blocks dispose the observer handle and then the
                        // wrapping handle even if an earlier step throws.
                        this.m_spCollectionObserver.Dispose();
                    }
                    finally
                    {
                        this.m_spWrapping.Dispose();
                    }
                }
            }
            else
            {
                this.FinalizeNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Signature for turning a native observable proxy pointer into a
        /// MaterialReferenceViewModel.
        /// </summary>
        public unsafe delegate MaterialReferenceViewModel ProxyWrapping(global::IObservableModelProxy* proxy);
    }
}
