/*
 * Presents native collection items as a read-only observable list of PlaneReferenceViewModel
 * objects and ties their lifetime to its own. It holds a wrapping handle, a delegate that turns
 * native proxy pointers into view models, and a native collection observer. On disposal it first
 * empties both handles and deletes the observer, then disposes every item still in the list, and
 * only then disposes the two handles themselves.
 */
#pragma warning disable

namespace ManagedUI.Interop
{
    using System;
    using System.Reflection;
    using System.ComponentModel.Design;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    # pragma warning disable 680

    [global::System.Reflection.DefaultMember("Item")]
    public partial class ObservableViewModelCollection : global::System.Collections.ObjectModel.ReadOnlyObservableCollection<global::ZalvoBex.Interop.Planes.PlaneReferenceViewModel>, global::System.IDisposable
    {
        private global::System.Boolean m_IsDisposed;
        /// <summary>
        /// Delegate of type ProxyWrapping used to build view models from native proxies. It is
        /// dropped during disposal, right after the wrapping handle is emptied.
        /// </summary>
        private global::ManagedUI.Interop.ObservableViewModelCollection.ProxyWrapping m_ProxyWrapping;
        private readonly global::NativeWrappingHandle2 m_spWrapping;
        private readonly global::NativeCollectionObserver m_spCollectionObserver;

        private unsafe void DisposeMembers()
        {
            // op_Assign(null) builds a new native block around a null object and destroys the
            // previous block, leaving the handle valid but empty.
            this.m_spWrapping.op_Assign(null);
            this.m_ProxyWrapping = null;
            {
                // The observer pointer must be read before op_Assign runs, because op_Assign
                // destroys the block that stores it.
                ManagedObservableIListProxy* observer = this.m_spCollectionObserver.op_MemberSelection();
                global::NativeModule.DeleteCollectionObserver(observer);
                this.m_spCollectionObserver.op_Assign(((ManagedObservableIListProxy*)null));
            }
            {
                // Each non-null item is disposed. The enumerator is disposed in finally, even if
                // an item's Dispose throws partway through the list.
                global::System.Collections.Generic.IEnumerator<global::ZalvoBex.Interop.Planes.PlaneReferenceViewModel> enumerator = this.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext() == true)
                    {
                        global::ZalvoBex.Interop.Planes.PlaneReferenceViewModel current = enumerator.Current;
                        if (current != null)
                        {
                            ((global::System.IDisposable)(current)).Dispose();
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
            if (this.m_IsDisposed == false)
            {
                ValidateProperties();
                this.m_IsDisposed = true;
            }
        }

        private void ValidateProperties()
        {
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // With true, members go first, then the observer handle, then the wrapping handle,
            // each inside a finally so later steps still run after a throw. With false, only the
            // empty ValidateProperties runs.
            if (disposing == true)
            {
                try
                {
                    DisposeMembers();
                }
                finally
                {
                    try
                    {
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
                ValidateProperties();
            }
        }

        /// <summary>Disposes of this object.</summary>
        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Signature for turning an IObservableModelProxy pointer into a PlaneReferenceViewModel.
        /// </summary>
        public unsafe delegate global::ZalvoBex.Interop.Planes.PlaneReferenceViewModel ProxyWrapping(global::IObservableModelProxy* proxy);

        # pragma warning restore 680
    }
}
