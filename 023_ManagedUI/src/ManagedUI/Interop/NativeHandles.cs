/*
 * Declares five managed wrappers: for a material reference, a model observer, a material list, a
 * list model observer and editable list sources. Each one points to native storage whose first
 * field is an interface pointer. Where present, get and op_MemberSelection read that stored
 * pointer. reset passes the storage to a native routine, and the two observer handles take a new
 * observer pointer as well. Dispose follows the disposable pattern: it routes to OnDispose when
 * disposing and to OnFinalize otherwise. The view model bases call reset on their model handle
 * before disposing the observer and model handles.
 */
using System;

namespace ManagedUI.Interop
{
    /// <summary>
    /// Holds the native pointer to a material reference.
    /// </summary>
    public sealed partial class MaterialReferenceHandle : IDisposable
    {
        /// <summary>
        /// Native storage; get reads the interface pointer at its start through a double-pointer
        /// cast.
        /// </summary>
        private unsafe std.ha* pPtr;

        public unsafe global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialReference* get()
        {
            // Reinterprets the storage as IMaterialReference** and dereferences it, returning the
            // pointer currently held there.
            return *(global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialReference**)pPtr;
        }

        /// <summary>
        /// Same read as get.
        /// </summary>
        public unsafe global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialReference* op_MemberSelection()
        {
            return *(global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialReference**)pPtr;
        }

        public unsafe void reset()
        {
            // Hands the storage to a native routine; NativeModelBase calls this before disposing
            // the handle.
            Module1.gmb(pPtr);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose(bool disposing)
        {
            // True means an explicit Dispose call, and false means the finalizer path.
            if (disposing)
                OnDispose();
            else
                OnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the GC not to finalize this object, since cleanup has already run.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds the native pointer to a model observer.
    /// </summary>
    public sealed partial class ModelObserverHandle : IDisposable
    {
        private unsafe std.hb* pPtr;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose(bool disposing)
        {
            if (disposing)
                OnDispose();
            else
                OnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unlike the model handles, this reset takes the observer pointer to pass along with the
        /// storage.
        /// </summary>
        public unsafe void reset(ModelObserverImpl* ptr)
        {
            Module1.jjc(pPtr, ptr);
        }
    }

    /// <summary>
    /// Holds the native pointer to a material list.
    /// </summary>
    public sealed partial class MaterialListHandle : IDisposable
    {
        private unsafe std.hc* pPtr;

        public unsafe global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal* get()
        {
            // Same double-pointer read as MaterialReferenceHandle, typed as IMaterialListModal.
            return *(global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal**)pPtr;
        }

        public unsafe global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal* op_MemberSelection()
        {
            return *(global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal**)pPtr;
        }

        public unsafe void reset()
        {
            // NativeListModelBase calls this during disposal, before disposing this handle.
            Module1.gly(pPtr);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose(bool disposing)
        {
            if (disposing)
                OnDispose();
            else
                OnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds the native pointer to a list model observer.
    /// </summary>
    public sealed partial class ListModelObserverHandle : IDisposable
    {
        private unsafe std.hd* pPtr;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose(bool disposing)
        {
            if (disposing)
                OnDispose();
            else
                OnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe void reset(ListModelObserverImpl* ptr)
        {
            // Passes the storage and the new list observer pointer to a native routine.
            Module1.ivb(pPtr, ptr);
        }
    }
}

/// <summary>
/// Holds the native pointer to the editable list sources.
/// </summary>
public sealed partial class EditableListSourcesHandle : System.IDisposable
{
    /// <summary>
    /// Declared in the global namespace, unlike the other handles, so it is referenced without the
    /// ManagedUI.Interop prefix.
    /// </summary>
    private unsafe std.he* pPtr;

    public unsafe global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal.IEditableListSources* get()
    {
        // Reads the IEditableListSources pointer stored at the start of the native storage.
        return *(global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal.IEditableListSources**)pPtr;
    }

    public unsafe global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal.IEditableListSources* op_MemberSelection()
    {
        return *(global::Cnc.JobSetup.MachineGroupSetup.Observable.IMaterialListModal.IEditableListSources**)pPtr;
    }

    public unsafe void reset()
    {
        Module1.glz(pPtr);
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose(bool disposing)
    {
        if (disposing)
            OnDispose();
        else
            OnFinalize();
    }

    public void Dispose()
    {
        Dispose(true);
        // As in the other handles, finalization is suppressed once explicit disposal has run.
        System.GC.SuppressFinalize(this);
    }
}
