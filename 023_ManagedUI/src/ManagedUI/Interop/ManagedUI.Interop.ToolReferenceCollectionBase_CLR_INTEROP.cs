/*
 * Read-only observable collection of tool reference view models, backed by a native wrapping
 * handle and a native collection-observer handle. CleanUp first releases the native side: the
 * wrapping handle, the ProxyWrapping delegate, and the observer via Module1.gcp. It then disposes
 * each non-null item and runs CleanUpNative once, guarded by m_IsDisposed.
 * ToolReferenceViewModelCollection only forwards a native collection pointer, reinterpreted as
 * LayoutRecord32*, to the base constructors.
 */
using JobSetup.Interop.MachineGroupSetup;
using ManagedUI.Interop;
using System;
using System.Collections.ObjectModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ManagedUI.Interop
{
    public partial class ToolReferenceCollectionBase : ReadOnlyObservableCollection<ToolReferenceViewModel>, IDisposable
    {
        bool m_IsDisposed;
        ProxyWrapping m_ProxyWrapping;
        readonly NativeWrappingHandle m_spWrapping;
        readonly NativeCollectionObserverHandle2 m_spCollectionObserver;


        /// <summary>
        /// Converts a native proxy pointer into a ToolReferenceViewModel.
        /// </summary>
        public unsafe delegate ToolReferenceViewModel ProxyWrapping(IObservableModelProxy* A_0);

        unsafe void CleanUp()
        {
            m_spWrapping.op_Assign(0);
            m_ProxyWrapping = null;
            Module1.gcp(m_spCollectionObserver.op_MemberSelection());
            m_spCollectionObserver.op_Assign(0);

            using (var __objs_to_release__ = this.GetEnumerator())
            {
                while (__objs_to_release__.MoveNext())
                {
                    var __to_release__ = __objs_to_release__.Current;
                    // Null entries are skipped, and the rest are disposed in enumeration order.
                    if (__to_release__ != null)
                        ((IDisposable)__to_release__).Dispose();
                }
            }

            if (!m_IsDisposed)
            {
                CleanUpNative();
                m_IsDisposed = true;
            }
        }

        void CleanUpNative()
        { }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    CleanUp();
                }
                finally
                {
                    // Each later step sits in a finally, so the observer and wrapping handles are
                    // disposed even if CleanUp throws.
                    try
                    {
                        m_spCollectionObserver.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            m_spWrapping.Dispose();
                        }
                        finally
                        { }
                    }
                }
                return;
            }

            // The finalize path touches only CleanUpNative, whose body is empty, and leaves the
            // managed handles alone.
            CleanUpNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace JobSetup.Interop.MachineGroupSetup
{
    public class ToolReferenceViewModelCollection : ToolReferenceCollectionBase
    {
        /// <summary>
        /// This overload passes the wrapping delegate and 0 to the base, while the one below passes
        /// only the reinterpreted pointer.
        /// </summary>
        public unsafe ToolReferenceViewModelCollection(Cnc.JobSetup.MachineGroupSetup.Observable.IToolReferenceCollection* input, ProxyWrapping wrapping)
            : base((LayoutRecord32*)input, wrapping, 0)
        { }

        public unsafe ToolReferenceViewModelCollection(Cnc.JobSetup.MachineGroupSetup.Observable.IToolReferenceCollection* input)
            : base((LayoutRecord32*)input)
        { }
    }
}
