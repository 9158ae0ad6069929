public sealed partial class NativeModelPointer2 : System.IDisposable {
    private unsafe std.MachineReferenceObserverPtr* pPtr;
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            ReleaseOnDispose();
        } else {
            ReleaseOnFinalize();
        }
    }
    /// <summary>
    /// Dispose(true) runs before SuppressFinalize. If the release throws, the suppression is never
    /// reached and the finalizer path keeps its chance to release the pointer.
    /// </summary>
    public void Dispose() {
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
    /// <summary>
    /// Both the stored slot pPtr and the new observer go to the native reset. What happens to the
    /// observer held before is decided there, not here.
    /// </summary>
    public unsafe void reset(ManagedUI.Interop.MachineReferenceObserver* ptr) {
        NativeMethods.ResetMachineReferenceObserverPtr(pPtr, ptr);
    }
}
namespace ManagedUI.Interop {
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class NativeViewModelBase2 : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.INotifyDataErrorInfo, System.IDisposable {
        /// <summary>
        /// Backing delegate for the hand-written PropertyChanged accessors below. It is null while
        /// nobody is subscribed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler m_PropertyChanged;
        private System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> m_ErrorsChanged;
        /// <summary>
        /// The native model handle. RawNativeModel reads through it, ReleaseResources resets it,
        /// and Dispose(bool) disposes it last, after the observer.
        /// </summary>
        protected readonly global::NativeMachineReferenceHandle m_spNativeModel;
        /// <summary>
        /// The observer pointer wrapper. It is disposed in the finally of Dispose(bool), before
        /// m_spNativeModel and even if ReleaseResources throws.
        /// </summary>
        private readonly global::NativeModelPointer2 m_spModelObserverImpl;
        private bool m_IsDisposed;
        /// <summary>
        /// Multicast delegate built from registered command destroyers. ReleaseResources invokes it
        /// once with null and then clears it.
        /// </summary>
        private System.Action<System.Windows.Input.ICommand> m_CommandDestroyer;
        /// <summary>
        /// Destroyer delegates of differing Action&lt;T&gt; types, stored as Delegate.
        /// ReleaseResources invokes each one late-bound with a single null argument.
        /// </summary>
        private readonly System.Collections.Generic.List<System.Delegate> m_PropertyDestroyers;
        /// <summary>
        /// Teardown order matters here. Command destroyers run first, then property destroyers,
        /// then the native model is reset, and only then is the flag set. Every destroyer therefore
        /// runs while the native handle has not yet been reset.
        /// </summary>
        private void ReleaseResources() {
            // Taking a local copy means the null check and the invoke see the same delegate.
            System.Action<System.Windows.Input.ICommand> commandDestroyer = m_CommandDestroyer;
            if (commandDestroyer != null) {
                // Each registered entry receives null. For a destroyer such as command =>
                // EnterKeyCommand = command, the setter stores null, raises PropertyChanged, and
                // disposes the old command if it is IDisposable.
                commandDestroyer.Invoke(null);
                // Clearing the field means a second ReleaseResources call does not run the command
                // destroyers again.
                m_CommandDestroyer = null;
            }
            foreach (System.Delegate destroyer in m_PropertyDestroyers) {
                // DynamicInvoke is late-bound. It works for any one-parameter delegate whose
                // parameter accepts null. A delegate with another parameter count throws
                // TargetParameterCountException, and an exception thrown inside the target arrives
                // wrapped in TargetInvocationException.
                destroyer.DynamicInvoke(new object[] { null });
            }
            // This runs after every destroyer, so those destroyers still see a native model that
            // has not been reset.
            m_spNativeModel.reset();
            // The check keeps the flag one-way: once true, it stays true.
            if (!m_IsDisposed) {
                m_IsDisposed = true;
            }
        }
        /// <summary>
        /// Synchronized on instance accessors locks on this, so concurrent add and remove calls
        /// cannot lose each other's updates. Combine with a null field simply yields value. Remove
        /// drops the last matching occurrence and yields null when the list empties.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(m_PropertyChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(m_PropertyChanged, value);
            }
        }
        /// <summary>
        /// Reading the field into a local first means a remove racing after the null check cannot
        /// cause a null call. Handlers run synchronously on the calling thread in subscription
        /// order.
        /// </summary>
        protected virtual void raise_PropertyChanged(object value0, System.ComponentModel.PropertyChangedEventArgs value1) {
            System.ComponentModel.PropertyChangedEventHandler handler = m_PropertyChanged;
            if (handler != null) {
                handler.Invoke(value0, value1);
            }
        }
        /// <summary>
        /// The sender is always this. A null or empty propertyName is the usual
        /// INotifyPropertyChanged signal that all properties changed.
        /// </summary>
        public virtual void RaisePropertyChanged(string propertyName) {
            raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Get-only auto-property; the U1 return marshalling makes the flag one byte wide.
        /// </summary>
        public virtual bool HasErrors {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        /// <summary>
        /// Same synchronized Combine/Remove scheme as PropertyChanged, kept in its own backing
        /// field.
        /// </summary>
        public virtual event System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> ErrorsChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_ErrorsChanged = (System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs>)System.Delegate.Combine(m_ErrorsChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_ErrorsChanged = (System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs>)System.Delegate.Remove(m_ErrorsChanged, value);
            }
        }
        /// <summary>
        /// Same local-copy pattern as raise_PropertyChanged, so an unsubscribe racing with the
        /// raise cannot cause a null call.
        /// </summary>
        protected virtual void raise_ErrorsChanged(object value0, System.ComponentModel.DataErrorsChangedEventArgs value1) {
            System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> handler = m_ErrorsChanged;
            if (handler != null) {
                handler.Invoke(value0, value1);
            }
        }
        /// <summary>
        /// The pointer is fetched from the handle on every read. Since ReleaseResources resets that
        /// handle, a pointer read before teardown should not be used afterwards.
        /// </summary>
        public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IMachineReference* RawNativeModel {
            get {
                return m_spNativeModel.GetNativeMachineReference();
            }
        }
        /// <summary>
        /// The nested finally blocks make all three steps run in order even if an earlier one
        /// throws. If more than one throws, the exception from the later finally replaces the
        /// earlier one. With disposing false, nothing is done here.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseResources();
                } finally {
                    try {
                        ((System.IDisposable)m_spModelObserverImpl).Dispose();
                    } finally {
                        ((System.IDisposable)m_spNativeModel).Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// This entry point is non-virtual; subclasses hook teardown by overriding Dispose(bool).
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
        /// <summary>
        /// Wraps the name in DataErrorsChangedEventArgs with this as sender. A null or empty name
        /// conventionally refers to errors on the whole entity.
        /// </summary>
        public void RaiseErrorsChanged(string propertyName) {
            raise_ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs(propertyName));
        }
    }
}
namespace JobSetup.Interop.MachineGroupSetup {
    /// <summary>
    /// Adds its own private disposal flag on top of the base teardown. The base's m_IsDisposed is
    /// private there, so the two flags are separate.
    /// </summary>
    public class MachineReferenceViewModel : ManagedUI.Interop.NativeViewModelBase2 {
        private bool m_IsDisposed;
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    // The check keeps this class's flag one-way before the base teardown runs.
                    if (!m_IsDisposed) {
                        m_IsDisposed = true;
                    }
                } finally {
                    // Placed in finally, so the base teardown (ReleaseResources, observer, native
                    // handle) still runs if setting the flag above throws.
                    base.Dispose(true);
                }
            } else {
                // Forwards false; the base Dispose(bool) does nothing in that case.
                base.Dispose(false);
            }
        }
    }
}
public sealed partial class SimulationPointer : System.IDisposable {
    /// <summary>
    /// GetSimulation and op_MemberSelection both read the first pointer-sized field of the object
    /// pPtr points to. pPtr must be non-null and point to such an object.
    /// </summary>
    private unsafe std.SimulationPtr* pPtr;
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation* GetSimulation() {
        // The double-pointer cast reinterprets the memory without any check; a null pPtr faults
        // here.
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation**)pPtr;
    }
    /// <summary>
    /// Returns exactly the same value as GetSimulation.
    /// </summary>
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation* op_MemberSelection() {
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation**)pPtr;
    }
    public unsafe void reset() {
        // Only the slot is passed on; what the reset releases is decided in the native call.
        NativeMethods.ResetSimulationPtr(pPtr);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        // As in the other pointer wrappers, true selects the explicit release and false the
        // finalizer release.
        if (disposing) {
            ReleaseOnDispose();
        } else {
            ReleaseOnFinalize();
        }
    }
    public void Dispose() {
        // Suppression happens only after a successful release, so a throwing release leaves
        // finalization enabled.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
public sealed partial class ModelObserverPointer : System.IDisposable {
    /// <summary>
    /// Slot for the simulation observer; reset below passes it to the native side together with a
    /// new observer.
    /// </summary>
    private unsafe std.SimulationObserverPtr* pPtr;
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            ReleaseOnDispose();
        } else {
            ReleaseOnFinalize();
        }
    }
    public void Dispose() {
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
    public unsafe void reset(ManagedUI.Interop.SimulationObserver* ptr) {
        // The native call receives both the slot and the new observer; the previous observer's
        // fate is decided there.
        NativeMethods.ResetSimulationObserverPtr(pPtr, ptr);
    }
}
namespace ManagedUI.Interop {
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class NativeCollectionViewModel : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.INotifyDataErrorInfo, System.IDisposable {
        private System.ComponentModel.PropertyChangedEventHandler m_PropertyChanged;
        private System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> m_ErrorsChanged;
        /// <summary>
        /// The simulation handle. RawNativeModel reads through it, and ReleaseResources resets it
        /// before Dispose(bool) disposes it after the observer.
        /// </summary>
        protected readonly global::SimulationPointer m_spNativeModel;
        private readonly global::ModelObserverPointer m_spModelObserverImpl;
        private bool m_IsDisposed;
        private System.Action<System.Windows.Input.ICommand> m_CommandDestroyer;
        private readonly System.Collections.Generic.List<System.Delegate> m_PropertyDestroyers;
        /// <summary>
        /// Same order as in NativeViewModelBase2: commands are nulled first, then every registered
        /// property destroyer gets null, and then the simulation handle is reset.
        /// </summary>
        private void ReleaseResources() {
            System.Action<System.Windows.Input.ICommand> commandDestroyer = m_CommandDestroyer;
            if (commandDestroyer != null) {
                commandDestroyer.Invoke(null);
                m_CommandDestroyer = null;
            }
            foreach (System.Delegate destroyer in m_PropertyDestroyers) {
                // Every Register*Setter delegate ends up here. Each must tolerate a null argument,
                // and a delegate registered twice runs twice.
                destroyer.DynamicInvoke(new object[] { null });
            }
            // This runs after all destroyers, so they act before the simulation handle is reset.
            m_spNativeModel.reset();
            if (!m_IsDisposed) {
                m_IsDisposed = true;
            }
        }
        /// <summary>
        /// The synchronized accessors serialize subscriptions on this instance.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(m_PropertyChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(m_PropertyChanged, value);
            }
        }
        /// <summary>
        /// Handlers run on the raising thread, in the order they subscribed.
        /// </summary>
        protected virtual void raise_PropertyChanged(object value0, System.ComponentModel.PropertyChangedEventArgs value1) {
            System.ComponentModel.PropertyChangedEventHandler handler = m_PropertyChanged;
            if (handler != null) {
                handler.Invoke(value0, value1);
            }
        }
        /// <summary>
        /// Every raise uses this as sender. A null or empty name conventionally means all
        /// properties.
        /// </summary>
        public virtual void RaisePropertyChanged(string propertyName) {
            raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public virtual bool HasErrors {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        /// <summary>
        /// Separate synchronized backing field, following the PropertyChanged pattern.
        /// </summary>
        public virtual event System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> ErrorsChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_ErrorsChanged = (System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs>)System.Delegate.Combine(m_ErrorsChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_ErrorsChanged = (System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs>)System.Delegate.Remove(m_ErrorsChanged, value);
            }
        }
        /// <summary>
        /// The local copy guards against an unsubscribe between the check and the call.
        /// </summary>
        protected virtual void raise_ErrorsChanged(object value0, System.ComponentModel.DataErrorsChangedEventArgs value1) {
            System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> handler = m_ErrorsChanged;
            if (handler != null) {
                handler.Invoke(value0, value1);
            }
        }
        /// <summary>
        /// Fetched fresh on each read; after ReleaseResources resets the handle, earlier results
        /// should not be reused.
        /// </summary>
        public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation* RawNativeModel {
            get {
                return m_spNativeModel.GetSimulation();
            }
        }
        /// <summary>
        /// Each setter is only stored here. At teardown it is invoked with null, so it must accept
        /// null and should clear the property it owns.
        /// </summary>
        protected void RegisterStringSetter(System.Action<EditableStringViewModel> setter) {
            m_PropertyDestroyers.Add(setter);
        }
        protected void RegisterBoolSetter(System.Action<EditableBoolViewModel> setter) {
            m_PropertyDestroyers.Add(setter);
        }
        protected void RegisterDoubleSetter(System.Action<EditableDoubleViewModel> setter) {
            m_PropertyDestroyers.Add(setter);
        }
        /// <summary>
        /// The same list holds setters of every type; their element type only matters at the
        /// late-bound invoke in ReleaseResources.
        /// </summary>
        protected void RegisterCollectionSetter(System.Action<MachineReferenceCollectionViewModel> setter) {
            m_PropertyDestroyers.Add(setter);
        }
        protected void RegisterPositionSetter(System.Action<JobSetup.Interop.MachineGroupSetup.SimulationViewModel.EditablePositionViewModel> setter) {
            m_PropertyDestroyers.Add(setter);
        }
        protected void RegisterThreadRenderingSetter(System.Action<JobSetup.Interop.MachineGroupSetup.SimulationViewModel.EditableThreadRenderingViewModel> setter) {
            m_PropertyDestroyers.Add(setter);
        }
        /// <summary>
        /// Combine appends, so registrations accumulate. For example, three non-null assignments to
        /// one command register three entries. At teardown the first entry nulls the command and
        /// disposes the old one, and the next two find previous equal to null and change nothing.
        /// </summary>
        protected void RegisterCommandDestroyer(System.Action<System.Windows.Input.ICommand> setter) {
            m_CommandDestroyer = (System.Action<System.Windows.Input.ICommand>)System.Delegate.Combine(m_CommandDestroyer, setter);
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseResources();
                } finally {
                    try {
                        ((System.IDisposable)m_spModelObserverImpl).Dispose();
                    } finally {
                        ((System.IDisposable)m_spNativeModel).Dispose();
                    }
                }
            }
        }
        public void Dispose() {
            // SuppressFinalize is skipped if Dispose(true) throws.
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
        public void RaiseErrorsChanged(string propertyName) {
            // Routes through raise_ErrorsChanged, so subclasses overriding that method see these
            // raises too.
            raise_ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Each call builds a new MachineReferenceCollectionViewModel wrapper; the pointer is cast
        /// to the constructor's parameter type without conversion or checks. The setter receives
        /// the new wrapper; disposing whatever it replaces is left to the setter.
        /// </summary>
        protected unsafe void InvokeCollectionSetter(System.Action<MachineReferenceCollectionViewModel> setter, Cnc.JobSetup.MachineGroupSetup.Observable.IMachineReferenceCollection* collection) {
            setter.Invoke(new MachineReferenceCollectionViewModel((global::LayoutRecord28*)collection));
        }
    }
}
public sealed partial class EditablePositionPointer : System.IDisposable {
    /// <summary>
    /// Both accessors below read the first pointer-sized field of the pointed-to object as the
    /// position interface.
    /// </summary>
    private unsafe std.EditablePositionPtr* pPtr;
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditablePosition* GetEditablePosition() {
        // pPtr must be non-null; the cast reinterprets memory without checks.
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditablePosition**)pPtr;
    }
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditablePosition* op_MemberSelection() {
        // Returns exactly the same value as GetEditablePosition.
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditablePosition**)pPtr;
    }
    public unsafe void reset() {
        // Only the slot is handed over; the native call decides what is released.
        NativeMethods.ResetEditablePositionPtr(pPtr);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        // True takes the explicit release path, false the finalizer one.
        if (disposing) {
            ReleaseOnDispose();
        } else {
            ReleaseOnFinalize();
        }
    }
    public void Dispose() {
        // If Dispose(true) throws, finalization stays enabled.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
public sealed partial class PositionObserverPointer : System.IDisposable {
    /// <summary>
    /// Slot for the position observer, passed to the native reset together with the replacement.
    /// </summary>
    private unsafe std.PositionObserverPtr* pPtr;
    public unsafe void reset(ManagedUI.Interop.PositionObserver* ptr) {
        // Both the slot and the new observer reach the native side; the old observer's fate is
        // decided there.
        NativeMethods.ResetPositionObserverPtr(pPtr, ptr);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        // Same split as the other wrappers: true releases explicitly, false releases from the
        // finalizer path.
        if (disposing) {
            ReleaseOnDispose();
        } else {
            ReleaseOnFinalize();
        }
    }
    public void Dispose() {
        // Suppression is reached only after a successful release.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
namespace ManagedUI.Interop {
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public partial class PositionViewModelBase : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.INotifyDataErrorInfo, System.IDisposable {
        private System.ComponentModel.PropertyChangedEventHandler m_PropertyChanged;
        private System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> m_ErrorsChanged;
        /// <summary>
        /// The position handle. ReleaseResources resets it, and it is disposed last in
        /// Dispose(bool).
        /// </summary>
        protected readonly global::EditablePositionPointer m_spNativeModel;
        private readonly global::PositionObserverPointer m_spModelObserverImpl;
        private bool m_IsDisposed;
        /// <summary>
        /// Subclass command setters register here through RegisterCommandDestroyer; it is invoked
        /// once with null at teardown.
        /// </summary>
        private System.Action<System.Windows.Input.ICommand> m_CommandDestroyer;
        private readonly System.Collections.Generic.List<System.Delegate> m_PropertyDestroyers;
        /// <summary>
        /// Command destroyers run first, so command properties are nulled and their old commands
        /// disposed before the position handle is reset.
        /// </summary>
        private void ReleaseResources() {
            System.Action<System.Windows.Input.ICommand> commandDestroyer = m_CommandDestroyer;
            if (commandDestroyer != null) {
                commandDestroyer.Invoke(null);
                m_CommandDestroyer = null;
            }
            foreach (System.Delegate destroyer in m_PropertyDestroyers) {
                // Each stored delegate receives null late-bound; a mismatched parameter count
                // throws TargetParameterCountException.
                destroyer.DynamicInvoke(new object[] { null });
            }
            // This runs after all destroyers, so they see the handle before its reset.
            m_spNativeModel.reset();
            if (!m_IsDisposed) {
                m_IsDisposed = true;
            }
        }
        /// <summary>
        /// Locking on this keeps concurrent subscribe and unsubscribe calls consistent.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(m_PropertyChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_PropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(m_PropertyChanged, value);
            }
        }
        /// <summary>
        /// Handlers are called synchronously, in subscription order.
        /// </summary>
        protected virtual void raise_PropertyChanged(object value0, System.ComponentModel.PropertyChangedEventArgs value1) {
            System.ComponentModel.PropertyChangedEventHandler handler = m_PropertyChanged;
            if (handler != null) {
                handler.Invoke(value0, value1);
            }
        }
        public virtual void RaisePropertyChanged(string propertyName) {
            raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public virtual bool HasErrors {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        /// <summary>
        /// Synchronized accessors over a separate backing field.
        /// </summary>
        public virtual event System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> ErrorsChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_ErrorsChanged = (System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs>)System.Delegate.Combine(m_ErrorsChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_ErrorsChanged = (System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs>)System.Delegate.Remove(m_ErrorsChanged, value);
            }
        }
        /// <summary>
        /// Copying to a local keeps the null check and the call consistent under concurrent
        /// unsubscribe.
        /// </summary>
        protected virtual void raise_ErrorsChanged(object value0, System.ComponentModel.DataErrorsChangedEventArgs value1) {
            System.EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> handler = m_ErrorsChanged;
            if (handler != null) {
                handler.Invoke(value0, value1);
            }
        }
        public void RaiseErrorsChanged(string propertyName) {
            raise_ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Re-read from the handle on each call; values read before ReleaseResources should not be
        /// used after it.
        /// </summary>
        public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditablePosition* RawNativeModel {
            get {
                return m_spNativeModel.GetEditablePosition();
            }
        }
        /// <summary>
        /// Combine accumulates every registration; each one runs once at teardown.
        /// </summary>
        protected void RegisterCommandDestroyer(System.Action<System.Windows.Input.ICommand> setter) {
            m_CommandDestroyer = (System.Action<System.Windows.Input.ICommand>)System.Delegate.Combine(m_CommandDestroyer, setter);
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseResources();
                } finally {
                    try {
                        ((System.IDisposable)m_spModelObserverImpl).Dispose();
                    } finally {
                        ((System.IDisposable)m_spNativeModel).Dispose();
                    }
                }
            }
        }
        public void Dispose() {
            // Finalization stays enabled when Dispose(true) throws.
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
    }
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ReferenceConverter))]
    public abstract class EditableEnumViewModel : PositionViewModelBase, System.IDisposable {
        /// <summary>
        /// Backing field for EnterKeyCommand. It is nulled through the registered destroyer during
        /// teardown.
        /// </summary>
        private System.Windows.Input.ICommand m_EnterKeyCommand;
        private JobSetup.Interop.MachineGroupSetup.SimulationViewModel.Position m_Value;
        [System.ComponentModel.DisplayName("EnterKey")]
        public System.Windows.Input.ICommand EnterKeyCommand {
            get {
                return m_EnterKeyCommand;
            }
            // A non-null assignment registers a destroyer before the comparison, so reassigning
            // the same command still adds an entry. Subscribers are told of the new value before
            // the old command is disposed. A null assignment registers nothing; this is what lets
            // the destroyer run without re-registering.
            private set {
                if (value != null) {
                    RegisterCommandDestroyer(command => EnterKeyCommand = command);
                }
                System.Windows.Input.ICommand previous = m_EnterKeyCommand;
                if (previous != value) {
                    m_EnterKeyCommand = value;
                    RaisePropertyChanged("EnterKeyCommand");
                    System.IDisposable disposable = previous as System.IDisposable;
                    if (disposable != null) {
                        disposable.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Virtual and backed by m_Value. Setting it raises no PropertyChanged, so bindings only
        /// see changes another raise announces.
        /// </summary>
        public virtual JobSetup.Interop.MachineGroupSetup.SimulationViewModel.Position Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        /// <summary>
        /// Plain auto-properties; U1 marshals the flags as one-byte booleans.
        /// </summary>
        public bool IsEnabled {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        public bool IsHardLocked {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        public bool IsSoftLocked {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        public bool HasSyntaxError {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        public bool HasValue {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // Forwards unchanged, so the base teardown order applies as is.
            base.Dispose(disposing);
        }
    }
    public class AssignableEnumViewModel : EditableEnumViewModel {
        private System.Windows.Input.ICommand m_AssignValueCommand;
        [System.ComponentModel.DisplayName("AssignValue")]
        public System.Windows.Input.ICommand AssignValueCommand {
            get {
                return m_AssignValueCommand;
            }
            // Same scheme as EnterKeyCommand: a non-null value registers a destroyer, and a
            // changed value raises PropertyChanged before the old command is disposed.
            private set {
                if (value != null) {
                    RegisterCommandDestroyer(command => AssignValueCommand = command);
                }
                System.Windows.Input.ICommand previous = m_AssignValueCommand;
                if (previous != value) {
                    m_AssignValueCommand = value;
                    RaisePropertyChanged("AssignValueCommand");
                    System.IDisposable disposable = previous as System.IDisposable;
                    if (disposable != null) {
                        disposable.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// The override has its own auto-property storage. Through virtual dispatch, Value on this
        /// type never reads or writes the base's m_Value, even via a base-typed reference.
        /// </summary>
        public override JobSetup.Interop.MachineGroupSetup.SimulationViewModel.Position Value {
            get;
            set;
        }
        /// <summary>
        /// Enum.Parse is case-sensitive and accepts member names, comma-joined names (combined with
        /// OR), or numeric strings. For example, "5" yields (Position)5 even if no member has that
        /// value. Null throws ArgumentNullException; an empty or unknown name throws
        /// ArgumentException. Setting Value here raises no PropertyChanged.
        /// </summary>
        private void OnAssignValueCommand(string value) {
            Value = (JobSetup.Interop.MachineGroupSetup.SimulationViewModel.Position)System.Enum.Parse(typeof(JobSetup.Interop.MachineGroupSetup.SimulationViewModel.Position), value);
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // Forwards unchanged to EditableEnumViewModel, which forwards to
            // PositionViewModelBase.
            base.Dispose(disposing);
        }
    }
}
public sealed partial class ThreadRenderingPointer : System.IDisposable {
    /// <summary>
    /// Both accessors below read the first pointer-sized field of the pointed-to object as the
    /// thread-rendering interface; pPtr must be non-null.
    /// </summary>
    private unsafe std.ThreadRenderingPtr* pPtr;
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditableThreadRendering* GetThreadRendering() {
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditableThreadRendering**)pPtr;
    }
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditableThreadRendering* op_MemberSelection() {
        // Returns exactly the same value as GetThreadRendering.
        return *(Cnc.JobSetup.MachineGroupSetup.Observable.ISimulation.IEditableThreadRendering**)pPtr;
    }
    public unsafe void reset() {
        // Only the slot is passed; the native call decides what is released.
        NativeMethods.ResetThreadRenderingPtr(pPtr);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        // True selects the explicit release, false the finalizer release.
        if (disposing) {
            ReleaseOnDispose();
        } else {
            ReleaseOnFinalize();
        }
    }
    public void Dispose() {
        // SuppressFinalize is skipped if the release throws, leaving finalization as a fallback.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
public sealed partial class ThreadRenderingObserverPointer : System.IDisposable {
    /// <summary>
    /// Slot for the thread-rendering observer, replaced through reset below.
    /// </summary>
    private unsafe std.ThreadRenderingObserverPtr* pPtr;
    public unsafe void reset(ManagedUI.Interop.ThreadRenderingObserver* ptr) {
        // The native reset receives both the slot and the new observer; the old observer's
        // handling happens there.
        NativeMethods.ResetThreadRenderingObserverPtr(pPtr, ptr);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        // Same split: true releases explicitly, false from the finalizer path.
        if (disposing) {
            ReleaseOnDispose();
        } else {
            ReleaseOnFinalize();
        }
    }
    public void Dispose() {
        // Dispose(true) comes first, so a throwing release keeps finalization enabled.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
