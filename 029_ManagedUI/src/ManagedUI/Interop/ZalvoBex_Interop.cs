/*
 * This code exposes native objects to data binding through managed view models. Each sealed handle
 * or observer class holds a raw native pointer and releases it through Dispose. Each view-model
 * base pairs one handle with one observer and raises change events through synchronized accessors.
 * Child properties and commands register "destroyer" setters when assigned. Dispose(true) calls
 * those setters with null, resets the native handle, then disposes the observer and finally the
 * handle. Derived classes add properties that follow one setter pattern and pass their Dispose
 * calls down to the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using ManagedUI.Interop;

public sealed partial class NativeModelObserver : IDisposable
{
    /// <summary>
    /// Native pointer owned by this observer; reset passes it, together with the target pointer, to
    /// Module1.guu.
    /// </summary>
    private unsafe std.StageIndex* pPtr;

    internal unsafe void reset(ManagedUI.Interop.NativeModelPointer* ptr)
    {
        Module1.guu(pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Once explicit release has run, SuppressFinalize tells the runtime to skip this object's
        // finalizer.
        GC.SuppressFinalize(this);
    }
}

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class NativeViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. Delegate.Combine and Remove build a new delegate
        /// and assign it here rather than changing the old one.
        /// </summary>
        private PropertyChangedEventHandler m_PropertyChanged;

        private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

        /// <summary>
        /// ReleaseManagedResources resets this handle, and Dispose(true) disposes it last.
        /// </summary>
        protected readonly global::PlaneSelectionHandle m_spNativeModel;

        /// <summary>
        /// Disposed after the managed release and before the native handle.
        /// </summary>
        private readonly global::NativeModelObserver m_spModelObserverImpl;

        private bool m_IsDisposed;

        /// <summary>
        /// Multicast of command setters. Invoking it once with null clears every registered
        /// command, in registration order.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;

        /// <summary>
        /// The setters are Action&lt;T&gt; for different T, so they are stored as Delegate and
        /// called through DynamicInvoke.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers;

        /// <summary>
        /// Order matters: children are cleared first, so each one raises PropertyChanged and is
        /// disposed while the native model is still set. The model is reset only after that.
        /// </summary>
        private void ReleaseManagedResources()
        {
            object[] arguments;
            Action<ICommand> commandDestroyer = m_CommandDestroyer;
            if (commandDestroyer != null)
            {
                // Example: with CreateNewPlaneCommand and then CopyToCommand registered, one call
                // runs both setters with null in that order. Each setter clears its field and
                // disposes the old command if it is IDisposable.
                commandDestroyer(null);
                // Cleared, so a second release skips the command step.
                m_CommandDestroyer = null;
            }
            // Enumeration is safe because the setters skip registration when given null, so the
            // list is not changed while it is walked. Adding to a List during enumeration throws
            // InvalidOperationException.
            using (List<Delegate>.Enumerator enumerator = m_PropertyDestroyers.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Delegate current = enumerator.Current;
                    // One null element matches the single reference-type parameter of each
                    // Action<T>. The list is kept, so a repeated release calls the setters again,
                    // but they then find their field already null and do nothing.
                    arguments = new object[1];
                    arguments[0] = null;
                    current.DynamicInvoke(arguments);
                }
            }
            m_spNativeModel.reset();
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized takes a lock on this instance, so two concurrent subscribers cannot
            // lose one another's read-combine-write update.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
            }
        }

        [SpecialName]
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copying the field to a local keeps a concurrent unsubscribe from leaving it null
            // between the check and the call.
            PropertyChangedEventHandler propertyChangedEventHandler = m_PropertyChanged;
            propertyChangedEventHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises PropertyChanged with this instance as the sender. Derived setters pass their own
        /// property name.
        /// </summary>
        public virtual void RaisePropertyChanged(string propertyName)
        {
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(m_ErrorsChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(m_ErrorsChanged, value);
            }
        }

        [SpecialName]
        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            EventHandler<DataErrorsChangedEventArgs> eventHandler = m_ErrorsChanged;
            eventHandler?.Invoke(sender, e);
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the pointer that the plane-selection handle reports. The view model keeps
        /// ownership of that pointer.
        /// </summary>
        public unsafe global::IToolpathPlaneSelection* RawNativeModel
        {
            get
            {
                return m_spNativeModel.GetPlaneSelection();
            }
        }

        /// <summary>
        /// Each call appends, and duplicates are kept. Repeats are harmless because a null call on
        /// an already-null property does nothing.
        /// </summary>
        protected void RegisterPlaneReferencesDestroyer(Action<ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterDoubleDestroyer(Action<EditableDoubleViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        /// <summary>
        /// Combine appends to the multicast, so a setter registered twice runs twice during
        /// release.
        /// </summary>
        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(m_CommandDestroyer, setter);
        }

        /// <summary>
        /// Wraps the raw collection pointer in a new collection view model and hands it to the
        /// setter, which then decides what owns the wrapper.
        /// </summary>
        protected unsafe void InvokeWithPlaneReferences(Action<ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection> setter, global::IPlaneReferenceCollection* collection)
        {
            setter(new ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection(collection));
        }

        /// <summary>
        /// Nested finally blocks make sure the observer and then the handle are disposed even if an
        /// earlier step throws. A false argument does nothing here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManagedResources();
                }
                finally
                {
                    try
                    {
                        m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        m_spNativeModel.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace ZalvoBex.Interop.Toolpath
{
    /// <summary>
    /// Plane-selection view model. Its plane references, X/Y/Z origin values and three commands
    /// each register a destroyer with the base, so base disposal clears and disposes them.
    /// </summary>
    public class ToolpathPlaneSelectionViewModel : ManagedUI.Interop.NativeViewModelBase
    {
        /// <summary>
        /// Local flag set during Dispose(true), separate from the base's own flag.
        /// </summary>
        private bool m_IsDisposed;

        private Planes.PlaneReferenceViewModelCollection m_PlaneReferences;

        private EditableDoubleViewModel m_OriginX;

        private EditableDoubleViewModel m_OriginY;

        private EditableDoubleViewModel m_OriginZ;

        private ICommand m_CreateNewPlaneCommand;

        private ICommand m_SelectOriginCommand;

        private ICommand m_CopyToCommand;

        public Planes.PlaneReferenceViewModelCollection PlaneReferences
        {
            get
            {
                return m_PlaneReferences;
            }
            // Example: changing from A to B registers a destroyer, stores B, raises
            // "PlaneReferences" and disposes A. Assigning B again adds another destroyer but
            // raises nothing. At release, the null call stores null, raises the event and disposes
            // B.
            private set
            {
                if (value != null)
                {
                    // Registration happens on every non-null assignment, even when the value is
                    // unchanged. A null assignment never registers, which keeps base enumeration
                    // of the destroyer list valid.
                    RegisterPlaneReferencesDestroyer(collection => PlaneReferences = collection);
                }
                Planes.PlaneReferenceViewModelCollection previous = m_PlaneReferences;
                if (previous != value)
                {
                    m_PlaneReferences = value;
                    // The event fires before the old collection is disposed, so listeners switch
                    // to the new value first.
                    RaisePropertyChanged("PlaneReferences");
                    previous?.Dispose();
                }
            }
        }

        public EditableDoubleViewModel OriginX
        {
            get
            {
                return m_OriginX;
            }
            private set
            {
                if (value != null)
                {
                    // Same pattern as PlaneReferences: non-null values register a destroyer, and
                    // the replaced model is disposed after the change event.
                    RegisterDoubleDestroyer(model => OriginX = model);
                }
                EditableDoubleViewModel previous = m_OriginX;
                if (previous != value)
                {
                    m_OriginX = value;
                    RaisePropertyChanged("OriginX");
                    previous?.Dispose();
                }
            }
        }

        public EditableDoubleViewModel OriginY
        {
            get
            {
                return m_OriginY;
            }
            private set
            {
                if (value != null)
                {
                    // Same pattern as OriginX, applied to the Y component.
                    RegisterDoubleDestroyer(model => OriginY = model);
                }
                EditableDoubleViewModel previous = m_OriginY;
                if (previous != value)
                {
                    m_OriginY = value;
                    RaisePropertyChanged("OriginY");
                    previous?.Dispose();
                }
            }
        }

        public EditableDoubleViewModel OriginZ
        {
            get
            {
                return m_OriginZ;
            }
            private set
            {
                if (value != null)
                {
                    // Same pattern as OriginX, applied to the Z component.
                    RegisterDoubleDestroyer(model => OriginZ = model);
                }
                EditableDoubleViewModel previous = m_OriginZ;
                if (previous != value)
                {
                    m_OriginZ = value;
                    RaisePropertyChanged("OriginZ");
                    previous?.Dispose();
                }
            }
        }

        [DisplayName("CreateNewPlane")]
        public ICommand CreateNewPlaneCommand
        {
            get
            {
                return m_CreateNewPlaneCommand;
            }
            // Commands join the base's multicast rather than the property list. A replaced command
            // is disposed only if it implements IDisposable.
            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(command => CreateNewPlaneCommand = command);
                }
                ICommand previous = m_CreateNewPlaneCommand;
                if (previous != value)
                {
                    m_CreateNewPlaneCommand = value;
                    RaisePropertyChanged("CreateNewPlaneCommand");
                    if (previous is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        [DisplayName("SelectOrigin")]
        public ICommand SelectOriginCommand
        {
            get
            {
                return m_SelectOriginCommand;
            }
            private set
            {
                if (value != null)
                {
                    // Same command pattern as CreateNewPlaneCommand.
                    RegisterCommandDestroyer(command => SelectOriginCommand = command);
                }
                ICommand previous = m_SelectOriginCommand;
                if (previous != value)
                {
                    m_SelectOriginCommand = value;
                    RaisePropertyChanged("SelectOriginCommand");
                    if (previous is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        [DisplayName("CopyTo")]
        public ICommand CopyToCommand
        {
            get
            {
                return m_CopyToCommand;
            }
            private set
            {
                if (value != null)
                {
                    // Same command pattern as CreateNewPlaneCommand.
                    RegisterCommandDestroyer(command => CopyToCommand = command);
                }
                ICommand previous = m_CopyToCommand;
                if (previous != value)
                {
                    m_CopyToCommand = value;
                    RaisePropertyChanged("CopyToCommand");
                    if (previous is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (!m_IsDisposed)
                    {
                        m_IsDisposed = true;
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                }
                finally
                {
                    // In the shown base, a false argument releases nothing.
                    base.Dispose(false);
                }
            }
        }
    }
}

public sealed partial class NativeWorkOffsetHandle : IDisposable
{
    /// <summary>
    /// Native pointer. Both getters dereference it, so it must point at readable memory.
    /// </summary>
    private unsafe std.StepBias* pPtr;

    /// <summary>
    /// Reads the interface pointer stored at the address in pPtr and does not pass ownership to the
    /// caller.
    /// </summary>
    public unsafe IToolpathToolPlaneWorkOffset* GetNativePointer()
    {
        return *(IToolpathToolPlaneWorkOffset**)pPtr;
    }

    [SpecialName]
    public unsafe IToolpathToolPlaneWorkOffset* op_MemberSelection()
    {
        // Returns the same pointer as GetNativePointer.
        return *(IToolpathToolPlaneWorkOffset**)pPtr;
    }

    public unsafe void reset()
    {
        // Called by the work-offset base during managed release, after children are cleared.
        Module1.gxh(pPtr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class WorkOffsetObserver : IDisposable
{
    /// <summary>
    /// Observer pointer; reset passes it and the target to Module1.gyi.
    /// </summary>
    private unsafe std.ProbeDepth* pPtr;

    public unsafe void reset(ManagedUI.Interop.WorkOffsetObserverTarget* ptr)
    {
        Module1.gyi(pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class WorkOffsetViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        private PropertyChangedEventHandler m_PropertyChanged;

        private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

        protected readonly global::NativeWorkOffsetHandle m_spNativeModel;

        private readonly global::WorkOffsetObserver m_spModelObserverImpl;

        private bool m_IsDisposed;

        private Action<ICommand> m_CommandDestroyer;

        private readonly List<Delegate> m_PropertyDestroyers;

        /// <summary>
        /// Setters are cleared first, then the native handle is reset, as in the plane-selection
        /// base.
        /// </summary>
        private void ReleaseManagedResources()
        {
            object[] arguments;
            Action<ICommand> commandDestroyer = m_CommandDestroyer;
            if (commandDestroyer != null)
            {
                commandDestroyer(null);
                m_CommandDestroyer = null;
            }
            using (List<Delegate>.Enumerator enumerator = m_PropertyDestroyers.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Delegate current = enumerator.Current;
                    arguments = new object[1];
                    arguments[0] = null;
                    // Invokes each registered setter with null.
                    current.DynamicInvoke(arguments);
                }
            }
            m_spNativeModel.reset();
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
            }
        }

        [SpecialName]
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = m_PropertyChanged;
            propertyChangedEventHandler?.Invoke(sender, e);
        }

        public virtual void RaisePropertyChanged(string propertyName)
        {
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(m_ErrorsChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(m_ErrorsChanged, value);
            }
        }

        [SpecialName]
        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            EventHandler<DataErrorsChangedEventArgs> eventHandler = m_ErrorsChanged;
            eventHandler?.Invoke(sender, e);
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        public unsafe global::IToolpathToolPlaneWorkOffset* RawNativeModel
        {
            get
            {
                // Exposes the handle's stored pointer; the view model keeps ownership.
                return m_spNativeModel.GetNativePointer();
            }
        }

        protected void RegisterOffsetMethodDestroyer(Action<ZalvoBex.Interop.Toolpath.ToolpathToolPlaneWorkOffsetViewModel.EditableOffsetMethodViewModel> setter)
        {
            // Appends one setter of a nested offset-method type to the shared destroyer list.
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterIntDestroyer(Action<EditableIntViewModel> setter)
        {
            // Appends an integer-model setter; release calls it with null.
            m_PropertyDestroyers.Add(setter);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManagedResources();
                }
                finally
                {
                    try
                    {
                        // Disposed after the managed release and before the handle, inside nested
                        // finally blocks.
                        m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        m_spNativeModel.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

public sealed partial class NativeOffsetMethodHandle : IDisposable
{
    /// <summary>
    /// Native pointer for an editable offset method; both getters dereference it directly.
    /// </summary>
    private unsafe std.RetryBudget* pPtr;

    public unsafe IToolpathToolPlaneWorkOffset.IEditableOffsetMethod* GetNativeOffsetMethod()
    {
        // Reads the offset-method interface pointer stored at pPtr.
        return *(IToolpathToolPlaneWorkOffset.IEditableOffsetMethod**)pPtr;
    }

    [SpecialName]
    public unsafe IToolpathToolPlaneWorkOffset.IEditableOffsetMethod* op_MemberSelection()
    {
        return *(IToolpathToolPlaneWorkOffset.IEditableOffsetMethod**)pPtr;
    }

    public unsafe void reset()
    {
        // Called from the offset-method base release after commands and properties are cleared.
        Module1.gxf(pPtr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class OffsetMethodObserver : IDisposable
{
    /// <summary>
    /// Observer pointer; reset passes it and the target to Module1.gyk.
    /// </summary>
    private unsafe std.SegmentNumber* pPtr;

    public unsafe void reset(ManagedUI.Interop.OffsetMethodObserverTarget* ptr)
    {
        Module1.gyk(pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class EditableOffsetMethodViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        private PropertyChangedEventHandler m_PropertyChanged;

        private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChanged;

        protected readonly global::NativeOffsetMethodHandle m_spNativeModel;

        private readonly global::OffsetMethodObserver m_spModelObserverImpl;

        private bool m_IsDisposed;

        private Action<ICommand> m_CommandDestroyer;

        private readonly List<Delegate> m_PropertyDestroyers;

        private void ReleaseManagedResources()
        {
            object[] arguments;
            Action<ICommand> commandDestroyer = m_CommandDestroyer;
            if (commandDestroyer != null)
            {
                commandDestroyer(null);
                m_CommandDestroyer = null;
            }
            using (List<Delegate>.Enumerator enumerator = m_PropertyDestroyers.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Delegate current = enumerator.Current;
                    arguments = new object[1];
                    arguments[0] = null;
                    current.DynamicInvoke(arguments);
                }
            }
            // The native handle is reset only after every command and property setter has run with
            // null.
            m_spNativeModel.reset();
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
            }
        }

        [SpecialName]
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = m_PropertyChanged;
            propertyChangedEventHandler?.Invoke(sender, e);
        }

        public virtual void RaisePropertyChanged(string propertyName)
        {
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Get-only auto-property, so its value can change only through a constructor or an
        /// override. U1 marshals the bool as a single byte.
        /// </summary>
        public virtual bool HasErrors
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(m_ErrorsChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(m_ErrorsChanged, value);
            }
        }

        [SpecialName]
        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            EventHandler<DataErrorsChangedEventArgs> eventHandler = m_ErrorsChanged;
            eventHandler?.Invoke(sender, e);
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        public unsafe global::IToolpathToolPlaneWorkOffset.IEditableOffsetMethod* RawNativeModel
        {
            get
            {
                return m_spNativeModel.GetNativeOffsetMethod();
            }
        }

        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            // Setters from derived command properties join this multicast, which release invokes
            // once with null.
            m_CommandDestroyer = (Action<ICommand>)Delegate.Combine(m_CommandDestroyer, setter);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManagedResources();
                }
                finally
                {
                    try
                    {
                        m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        m_spNativeModel.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Abstract offset-method model. It adds an enter-key command, an OffsetMethod value and plain
    /// state flags that raise no change events.
    /// </summary>
    [TypeConverter(typeof(ReferenceConverter))]
    public abstract class OffsetMethodViewModelBase : EditableOffsetMethodViewModelBase, IDisposable
    {
        private ICommand m_EnterKeyCommand;

        /// <summary>
        /// Backing field for the base Value property.
        /// </summary>
        private ZalvoBex.Interop.Toolpath.ToolpathToolPlaneWorkOffsetViewModel.OffsetMethod m_Value;

        [DisplayName("EnterKey")]
        public ICommand EnterKeyCommand
        {
            get
            {
                return m_EnterKeyCommand;
            }
            // Registers with the base multicast on non-null values and disposes the replaced
            // command if it is IDisposable.
            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(command => EnterKeyCommand = command);
                }
                ICommand previous = m_EnterKeyCommand;
                if (previous != value)
                {
                    m_EnterKeyCommand = value;
                    RaisePropertyChanged("EnterKeyCommand");
                    if (previous is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        public virtual ZalvoBex.Interop.Toolpath.ToolpathToolPlaneWorkOffsetViewModel.OffsetMethod Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Stores the value without raising PropertyChanged.
                m_Value = value;
            }
        }

        /// <summary>
        /// U1 marshals each of these bool auto-properties as one byte.
        /// </summary>
        public bool IsEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public bool IsHardLocked
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public bool IsSoftLocked
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public bool HasSyntaxError
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public bool HasValue
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
    /// <summary>
    /// Offset method whose value can be set from a string through OnAssignValueCommand.
    /// </summary>
    public class AssignableOffsetMethodViewModel : OffsetMethodViewModelBase
    {
        private ICommand m_AssignValueCommand;

        [DisplayName("AssignValue")]
        public ICommand AssignValueCommand
        {
            get
            {
                return m_AssignValueCommand;
            }
            private set
            {
                if (value != null)
                {
                    // Joins the same base multicast as EnterKeyCommand, so one release call clears
                    // both commands.
                    RegisterCommandDestroyer(command => AssignValueCommand = command);
                }
                ICommand previous = m_AssignValueCommand;
                if (previous != value)
                {
                    m_AssignValueCommand = value;
                    RaisePropertyChanged("AssignValueCommand");
                    if (previous is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Auto-property override with its own backing store; it does not read or write the base's
        /// m_Value.
        /// </summary>
        public override ZalvoBex.Interop.Toolpath.ToolpathToolPlaneWorkOffsetViewModel.OffsetMethod Value
        {
            get;
            set;
        }

        private void OnAssignValueCommand(string value)
        {
            // Enum.Parse is case-sensitive here and also accepts numeric text. For example, "2"
            // gives (OffsetMethod)2 whether or not that number is a named member. Unknown text
            // throws ArgumentException, and null throws ArgumentNullException.
            Value = (ZalvoBex.Interop.Toolpath.ToolpathToolPlaneWorkOffsetViewModel.OffsetMethod)Enum.Parse(typeof(ZalvoBex.Interop.Toolpath.ToolpathToolPlaneWorkOffsetViewModel.OffsetMethod), value);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The false path calls the base directly; the shown bases release nothing for
                // false.
                base.Dispose(false);
            }
        }
    }
}
