/*
 * Exposes a native collection to the UI as a read-only observable list of
 * MiscellaneousIntegerViewModel items, with a delegate that turns native proxy pointers into view
 * models. Teardown runs in a fixed order: Destruct drops the wrapping handle and delegate,
 * destroys the native collection observer, and disposes every element view model. Only after that
 * does Dispose release the two handle objects themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ZalvoBex.Interop.Toolpath;
using std;

namespace ManagedUI
{
    namespace Interop
    {
        [DefaultMember("Item")]
        public partial class NativeBackedViewModelCollection : ReadOnlyObservableCollection<MiscellaneousIntegerViewModel>, IDisposable
        {
            /// <summary>
            /// Converts one native proxy pointer into the managed view model stored as a collection
            /// element.
            /// </summary>
            public unsafe delegate MiscellaneousIntegerViewModel ProxyWrapping(IObservableModelProxy* proxy);

            private bool m_IsDisposed;

            private ProxyWrapping m_ProxyWrapping;

            private readonly NativeValueHandle m_spWrapping;

            private readonly NativeCollectionObserverHandle2 m_spCollectionObserver;

            private unsafe void Destruct()
            {
                // A repeated Dispose returns here, so the observer is not destroyed twice and the
                // elements are not disposed twice.
                if (m_IsDisposed)
                    return;
                // The wrapping handle and delegate are dropped before the observer is destroyed.
                m_spWrapping.op_Assign(null);
                m_ProxyWrapping = null;
                // op_MemberSelection reads the observer pointer out of the handle's native holder,
                // so this must run before the handle is reassigned.
                NativeMethods.DestroyCollectionObserver(m_spCollectionObserver.op_MemberSelection());
                m_spCollectionObserver.op_Assign(null);
                using (IEnumerator<MiscellaneousIntegerViewModel> enumerator = GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        MiscellaneousIntegerViewModel current = enumerator.Current;
                        // An empty using block disposes each element; a null element is skipped by
                        // using.
                        using (current)
                        {
                        }
                    }
                }
                // The flag is set last, so if an element's Dispose throws, the flag stays false
                // and a later Destruct tries again.
                if (!m_IsDisposed)
                {
                    FinalizeNative();
                    m_IsDisposed = true;
                }
            }

            private void FinalizeNative()
            {
            }

            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    // The nested finally blocks make the observer handle and then the value handle
                    // get disposed even if Destruct or the first handle's Dispose throws.
                    try
                    {
                        Destruct();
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
                else
                {
                    FinalizeNative();
                }
            }

            public void Dispose()
            {
                Dispose(disposing: true);
                GC.SuppressFinalize(this);
            }
        }
    }
}
