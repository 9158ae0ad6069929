/*
 * Ties a read-only observable collection of stock reference view models to native state through
 * two handle objects, one holding the wrapped stock model and one holding the collection observer.
 * Teardown first clears the wrapping handle and delegate, deletes the native observer proxy,
 * clears the observer handle and disposes every item, then disposes both handles. Each handle's
 * op_Assign allocates and initializes a new 16-byte block before freeing the old one, and returns
 * the handle for chaining.
 */
namespace ManagedUI.Interop
{
    using System.Collections.ObjectModel;
    using static Cnc.JobSetup.MachineGroupSetup.Observable.IStockSetup;

    /// <summary>
    /// Does implement a wrapper for observing changes on the managed side.
    /// </summary>
    public partial class StockReferenceCollection : ReadOnlyObservableCollection<JobSetup.Interop.MachineGroupSetup.StockReferenceViewModel>, System.IDisposable
    {
        /// <summary>
        /// Wrapping delegate for creating view models.
        /// </summary>
        /// <returns>ViewModel implementing IDisposable.</returns>
        public unsafe delegate JobSetup.Interop.MachineGroupSetup.StockReferenceViewModel ProxyWrapping(IObservableModelProxy* proxy);

        /// <summary>
        /// Set once the wrapper teardown finishes; DisposeWrapper returns early when it is already
        /// true.
        /// </summary>
        private bool m_IsDisposed;
        private ProxyWrapping m_ProxyWrapping;
        private readonly global::NativeWrapperHandle m_spWrapping;
        private readonly global::NativeCollectionObserver m_spCollectionObserver;

        /// <summary>
        /// Disposing the wrapper.
        /// </summary>
        private unsafe void DisposeWrapper()
        {
            if (this.m_IsDisposed)
                return;
            this.m_spWrapping.op_Assign(null);
            this.m_ProxyWrapping = null;
            // The observer pointer must be read before the handle is cleared, because
            // op_Assign(null) swaps in a fresh block holding null.
            NativeOperations.deleteObservableCollectionProxy(this.m_spCollectionObserver.op_MemberSelection());
            this.m_spCollectionObserver.op_Assign(null);
            foreach (var item in this)
            {
                // Items may be null; each non-null view model is disposed, so the collection owns
                // its entries.
                item?.Dispose();
            }
            if (!this.m_IsDisposed)
            {
                this.OnDispose();
                this.m_IsDisposed = true;
            }
        }

        void OnDispose()
        {
        }

        /// <summary>
        /// Explicit disposal tears down the wrapper, then disposes the observer handle and finally
        /// the wrapping handle. The nested finally blocks keep both handle disposals running if an
        /// earlier step throws. Finalization only calls OnDispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeWrapper();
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
                this.OnDispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    };
}

/// <summary>
/// Holds the native pointer of the wrapped stock model.
/// </summary>
public sealed partial class NativeWrapperHandle : System.IDisposable
{
    private unsafe std.OpaqueBlock16B* pPtr;

    public unsafe NativeWrapperHandle(std.NativeStockModel* t)
    {
        // If allocation returns null, the handle ends up holding null rather than throwing.
        var block = (std.OpaqueBlock16B*)NativeOperations.allocate(16UL);
        if (block != null)
        {
            try
            {
                // initStockModelPointer's returned pointer is the one kept, not necessarily the
                // block passed in.
                block = NativeOperations.initStockModelPointer(block, t);
            }
            catch
            {
                // A failed initialization frees the block with the size it was allocated with and
                // rethrows, so the handle is never assigned.
                NativeOperations.free(block, 16UL);
                throw;
            }
        }
        pPtr = block;
    }

    public unsafe std.NativeStockModel* GetModel()
    {
        // Reads the model pointer stored at the start of the block; requires a non-null block.
        return *(std.NativeStockModel**)pPtr;
    }

    /// <summary>
    /// Allocates a fresh block each time; the previous block is freed once the new one is in place.
    /// </summary>
    public unsafe NativeWrapperHandle op_Assign(std.NativeStockModel* ptr)
    {
        var block = (std.OpaqueBlock16B*)NativeOperations.allocate(16UL);
        if (block != null)
        {
            try
            {
                block = NativeOperations.initStockModelPointer(block, ptr);
            }
            catch
            {
                NativeOperations.free(block, 16UL);
                throw;
            }
        }
        if (pPtr != null)
        {
            // The old block is freed only after the new one is initialized, so an exception during
            // initialization leaves the handle on its previous block.
            NativeOperations.free(pPtr, 16UL);
        }
        pPtr = block;
        return this;
    }

    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.ReleaseOnDispose();
        }
        else
        {
            this.ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Holds the native pointer of the collection observer.
/// </summary>
public sealed partial class NativeCollectionObserver : System.IDisposable
{
    private unsafe std.NativeObserverPointer* pPtr;

    public unsafe NativeCollectionObserver op_Assign(ManagedUI.Interop.NativeObserverState* ptr)
    {
        var block = (std.NativeObserverPointer*)NativeOperations.allocate(16UL);
        if (block != null)
        {
            try
            {
                block = NativeOperations.initObserverPointer(block, ptr);
            }
            catch
            {
                NativeOperations.free(block, 16UL);
                throw;
            }
        }
        if (pPtr != null)
        {
            NativeOperations.free(pPtr, 16UL);
        }
        pPtr = block;
        return this;
    }

    public unsafe ManagedUI.Interop.NativeObserverState* op_MemberSelection()
    {
        // Same first-field read as NativeWrapperHandle.GetModel.
        return *(ManagedUI.Interop.NativeObserverState**)pPtr;
    }

    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.ReleaseOnDispose();
        }
        else
        {
            this.ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public unsafe void reset(ManagedUI.Interop.NativeObserverState* ptr)
    {
        // Passes the current block to native code instead of allocating a new one, unlike
        // op_Assign.
        NativeOperations.resetObserverPointer(pPtr, ptr);
    }
}
