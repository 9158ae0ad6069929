/*
 * Wraps native model objects and native collections as bindable .NET view models and read-only
 * observable collections, and owns the pointer handles they use. The view model bases raise
 * PropertyChanged and ErrorsChanged through a local copy of the handler. They tear down native
 * state in a fixed order: the command destroyer, then each property destroyer called with null,
 * then a reset of the model handle, then disposal of the observer handle and the model handle. The
 * collection bases release their wrapping handle, detach their native observer using its pointer
 * before clearing it, and dispose each non-null item. The op_Assign methods construct the
 * replacement holder before disposing the old one, so a throwing construction leaves the current
 * pointer in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class NativeViewModelBase2 : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        /// <summary>
        /// Synchronized makes the event's add and remove accessors take a lock, so concurrent
        /// subscribes and unsubscribes are serialized.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the event field once into a local, so a handler removed on another thread between
        /// the null check and the call cannot leave a null delegate to invoke; with no subscribers
        /// nothing happens.
        /// </summary>
        [SpecialName]
        protected virtual unsafe void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Always passes this object as sender, so overrides of raise_PropertyChanged see every
        /// notification made through this method.
        /// </summary>
        public virtual void RaisePropertyChanged(string propertyName)
        {
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Same snapshot-then-invoke pattern as raise_PropertyChanged, applied to validation error
        /// changes.
        /// </summary>
        [SpecialName]
        protected virtual unsafe void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            var handler = this.ErrorsChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Not virtual, unlike RaisePropertyChanged, so derived classes can only change error
        /// notification by overriding raise_ErrorsChanged.
        /// </summary>
        public void RaiseErrorsChanged(string propertyName)
        {
            this.raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Set at the end of DestroyNative.
        /// </summary>
        private bool m_IsDisposed;
        /// <summary>
        /// Each entry must take exactly one parameter, because DestroyNative passes one null
        /// argument through DynamicInvoke; a different parameter count makes DynamicInvoke throw
        /// TargetParameterCountException.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers;
        /// <summary>
        /// Called with null during teardown and then cleared.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;

        private void init()
        { }

        /// <summary>
        /// Runs the command destroyer first, then the property destroyers in list order, and resets
        /// the native model last, so every callback runs while the model pointer is still held.
        /// </summary>
        private unsafe void DestroyNative()
        {
            {
                var handle = m_CommandDestroyer;
                if (handle != null)
                {
                    // Clearing the field after the call keeps a later teardown from invoking the
                    // same callback again.
                    handle(null);
                    m_CommandDestroyer = null;
                }
            }
            {
                // A List enumerator throws InvalidOperationException on the next MoveNext if a
                // destroyer adds to or removes from m_PropertyDestroyers while this loop runs.
                var enumerator =
                    m_PropertyDestroyers.GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        var value = enumerator.Current;

                        // The one-element array makes null the single argument; passing null
                        // itself to DynamicInvoke would mean no arguments at all.
                        value.DynamicInvoke(new object[] { null });
                    } while (enumerator.MoveNext());
                }
            }
            // Resets what the model handle refers to without disposing the handle object; Dispose
            // disposes the handle afterwards.
            m_spNativeModel.reset();
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// Reads the pointer through the handle on every get, so after DestroyNative's reset the
        /// returned value reflects the reset handle and should not be cached across disposal.
        /// </summary>
        public unsafe global::IAxisCombinationReference* RawNativeModel
        {
            get
            {
                return m_spNativeModel.GetModel();
            }
        }

        /// <summary>
        /// Readonly keeps the handle object fixed for the view model's lifetime, while reset
        /// changes what it refers to; protected so derived view models can reach the native model.
        /// </summary>
        protected readonly global::AxisCombinationReferenceHandle m_spNativeModel;
        private readonly global::ProxyObserverHandle m_spModelObserverImpl;

        /// <summary>
        /// Only the managed path does work; a call with false leaves both handles alone. The nested
        /// finally blocks dispose the observer handle and then the model handle even if
        /// DestroyNative or the observer disposal throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
        {
            if (managed)
            {
                try
                {
                    DestroyNative();
                }
                finally
                {
                    try
                    {
                        this.m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        this.m_spNativeModel.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed only after the full managed dispose has run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class CannedTextViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same snapshot-then-invoke pattern as NativeViewModelBase2.raise_PropertyChanged.
        /// </summary>
        [SpecialName]
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public virtual void RaisePropertyChanged(string propertyName)
        {
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        [SpecialName]
        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            var handler = this.ErrorsChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            this.raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        private bool m_IsDisposed;
        private readonly List<Delegate> m_PropertyDestroyers;
        private Action<ICommand> m_CommandDestroyer;

        private void init()
        { }

        /// <summary>
        /// Same teardown order as NativeViewModelBase2.DestroyNative: command destroyer, property
        /// destroyers, then the model reset.
        /// </summary>
        private void DestroyNative()
        {
            var commandDestroyer = m_CommandDestroyer;
            if (commandDestroyer != null)
            {
                commandDestroyer(null);
                m_CommandDestroyer = null;
            }
            foreach (var destroyer in m_PropertyDestroyers)
            {
                // As in NativeViewModelBase2, the array makes null the single argument, so every
                // registered delegate must take one parameter.
                destroyer.DynamicInvoke(new object[] { null });
            }
            m_spNativeModel.reset();
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// Reads through the handle on each get; the value changes once DestroyNative has reset the
        /// handle.
        /// </summary>
        public unsafe global::ICannedTextOptionReference* RawNativeModel
        {
            get
            {
                return m_spNativeModel.GetModel();
            }
        }

        protected readonly global::CannedTextOptionHandle m_spNativeModel;
        private readonly global::CannedTextObserverHandle m_spModelObserverImpl;

        /// <summary>
        /// The false path does nothing; the managed path disposes the observer handle before the
        /// model handle, each in its own finally.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
        {
            if (managed)
            {
                try
                {
                    DestroyNative();
                }
                finally
                {
                    try
                    {
                        this.m_spModelObserverImpl.Dispose();
                    }
                    finally
                    {
                        this.m_spNativeModel.Dispose();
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

    [DefaultMember("Item")]
    public partial class AxisCombinationReferenceCollectionBase
            : ReadOnlyObservableCollection<ZalvoBex.Interop.Toolpath.AxisCombinationReferenceViewModel>, IDisposable
    {
        private bool m_IsDisposed;
        private ProxyWrapping m_ProxyWrapping;
        private readonly global::AxisCombinationHandle m_spWrapping;
        private readonly global::AxisCombinationObserverHandle m_spCollectionObserver;

        /// <summary>
        /// Returns at once when already disposed, so a second Dispose neither detaches the observer
        /// again nor disposes the items twice.
        /// </summary>
        private unsafe void DestroyNative()
        {
            if (m_IsDisposed)
                return;
            // Assigning null builds a new holder around a null value before the old holder is
            // released, as in AxisCombinationHandle.op_Assign.
            m_spWrapping.op_Assign(null);
            m_ProxyWrapping = null;
            // Must run before the op_Assign(null) below, because op_MemberSelection reads the
            // observer pointer that the assignment replaces.
            global::NativeMethods.DetachAxisCombinationObserver(m_spCollectionObserver.op_MemberSelection());
            m_spCollectionObserver.op_Assign(null);
            // Items are disposed only after the observer has been detached; null entries are
            // skipped.
            foreach (var item in this)
            {
                if (item != null)
                {
                    item.Dispose();
                }
            }
            // Always true here because of the early return at the top, so Cleanup runs once and
            // the flag is set last.
            if (!m_IsDisposed)
            {
                Cleanup();
                m_IsDisposed = true;
            }
        }

        private void Cleanup()
        { }

        /// <summary>
        /// Unlike the view model bases, the false path runs Cleanup; the managed path disposes the
        /// observer handle before the wrapping handle, each in its own finally.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
        {
            if (managed)
            {
                try
                {
                    DestroyNative();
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
                Cleanup();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Turns a native proxy pointer into a managed item view model; kept in m_ProxyWrapping and
        /// dropped during teardown.
        /// </summary>
        public unsafe delegate ZalvoBex.Interop.Toolpath.AxisCombinationReferenceViewModel ProxyWrapping(global::IObservableModelProxy* proxy);
    }

    [DefaultMember("Item")]
    public partial class CannedTextOptionCollectionBase
            : ReadOnlyObservableCollection<ZalvoBex.Interop.Toolpath.CannedTextOptionReferenceViewModel>, IDisposable
    {
        private bool m_IsDisposed;
        private ProxyWrapping m_ProxyWrapping;
        private readonly global::CannedTextWrapperHandle m_spWrapping;
        private readonly global::CannedTextCollectionObserverHandle m_spCollectionObserver;

        /// <summary>
        /// Same early return and teardown order as
        /// AxisCombinationReferenceCollectionBase.DestroyNative.
        /// </summary>
        private unsafe void DestroyNative()
        {
            if (m_IsDisposed)
                return;
            m_spWrapping.op_Assign(null);
            m_ProxyWrapping = null;
            // Detach uses the current observer pointer, so it has to come before op_Assign(null)
            // replaces it.
            global::NativeMethods.DetachCannedTextCollectionObserver(m_spCollectionObserver.op_MemberSelection());
            m_spCollectionObserver.op_Assign(null);
            foreach (var item in this)
            {
                if (item != null)
                {
                    item.Dispose();
                }
            }
            if (!m_IsDisposed)
            {
                Cleanup();
                m_IsDisposed = true;
            }
        }

        private void Cleanup()
        { }

        /// <summary>
        /// The false path only runs Cleanup; the managed path disposes the observer handle, then
        /// the wrapping handle.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
        {
            if (managed)
            {
                try
                {
                    DestroyNative();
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
                Cleanup();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe delegate ZalvoBex.Interop.Toolpath.CannedTextOptionReferenceViewModel ProxyWrapping(global::IObservableModelProxy* proxy);
    }
}

namespace ZalvoBex.Interop.Toolpath
{
    public class AxisCombinationReferenceViewModel : ManagedUI.Interop.NativeViewModelBase2
    {
        /// <summary>
        /// Explicit values fix each member's integer, so reordering members leaves stored or passed
        /// numbers meaning the same location.
        /// </summary>
        public enum TurretLocation
        {
            LowerLeft = 0,
            UpperLeft = 1,
            LowerRight = 2,
            UpperRight = 3,
        }

        private bool m_IsDisposed;

        private void init()
        {
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// Sets this class's own flag, separate from the base's, then calls base.Dispose(true) in a
        /// finally so base teardown runs even if the flag step throws; the unmanaged path forwards
        /// false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
        {
            if (managed)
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
                base.Dispose(false);
            }
        }
    }

    public class CannedTextOptionReferenceViewModel : ManagedUI.Interop.CannedTextViewModelBase
    {
        private bool m_IsDisposed;

        private void init()
        {
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// Same pattern as AxisCombinationReferenceViewModel.Dispose: own flag first, base teardown
        /// always.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
        {
            if (managed)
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
                base.Dispose(false);
            }
        }
    }

    [DefaultMember("Item")]
    public class AxisCombinationReferenceViewModelCollection
            : ManagedUI.Interop.AxisCombinationReferenceCollectionBase
    {
        /// <summary>
        /// Hands the native collection to the base as a UnitRecord pointer, together with the
        /// wrapping callback and a trailing 0.
        /// </summary>
        public unsafe AxisCombinationReferenceViewModelCollection(global::IAxisCombinationReferenceCollection* input, ManagedUI.Interop.AxisCombinationReferenceCollectionBase.ProxyWrapping wrapping)
            : base((global::UnitRecord*)input, wrapping, 0)
        {
        }

        /// <summary>
        /// Passes only the cast pointer, with no wrapping callback.
        /// </summary>
        public unsafe AxisCombinationReferenceViewModelCollection(global::IAxisCombinationReferenceCollection* input)
            : base((global::UnitRecord*)input)
        {
        }
    }

    [DefaultMember("Item")]
    public class CannedTextOptionReferenceViewModelCollection
            : ManagedUI.Interop.CannedTextOptionCollectionBase
    {
        /// <summary>
        /// Hands the native collection to the base as a VertexRecord pointer, together with the
        /// wrapping callback and a trailing 0.
        /// </summary>
        public unsafe CannedTextOptionReferenceViewModelCollection(global::ICannedTextOptionReferenceCollection* input, ManagedUI.Interop.CannedTextOptionCollectionBase.ProxyWrapping wrapping)
            : base((global::VertexRecord*)input, wrapping, 0)
        {
        }

        /// <summary>
        /// Passes only the cast pointer, with no wrapping callback.
        /// </summary>
        public unsafe CannedTextOptionReferenceViewModelCollection(global::ICannedTextOptionReferenceCollection* input)
            : base((global::VertexRecord*)input)
        {
        }
    }

    public class ToolpathToolPlaneWorkOffsetViewModel : ManagedUI.Interop.WorkOffsetViewModelBase
    {
        /// <summary>
        /// Implicit values give Automatic 0 and Manual 1, so inserting a member before Manual would
        /// change Manual's number.
        /// </summary>
        public enum OffsetMethod
        {
            Automatic,
            Manual,
        }

        private EditableOffsetMethodViewModel m_SetWorkOffsetBy;
        private ManagedUI.Interop.EditableIntViewModel m_WorkOffset;

        public EditableOffsetMethodViewModel SetWorkOffsetBy
        {
            get
            {
                return m_SetWorkOffsetBy;
            }
            private set
            {
                // Each non-null assignment registers another callback that writes back through
                // this setter, including reassigning the same instance; a callback invoked with
                // null clears the property through the path below.
                if (value != null)
                {
                    RegisterOffsetMethodDestroyer(item => SetWorkOffsetBy = item);
                }
                var current = m_SetWorkOffsetBy;
                // The object casts force a reference comparison and ignore any == overload, so
                // assigning the same instance changes nothing after the registration above.
                if ((object)current != (object)value)
                {
                    m_SetWorkOffsetBy = value;
                    // The event is raised before the old value is disposed, so listeners are told
                    // of the new value while the old object is still usable.
                    this.RaisePropertyChanged("SetWorkOffsetBy");
                    // Example: replacing A with B sets the field to B, raises SetWorkOffsetBy,
                    // then disposes A; assigning null afterwards leaves the field null and
                    // disposes B.
                    if (current != null)
                    {
                        ((IDisposable)(current)).Dispose();
                    }
                }
            }
        }

        public ManagedUI.Interop.EditableIntViewModel WorkOffset
        {
            get
            {
                return m_WorkOffset;
            }
            private set
            {
                if ((object)value != null)
                {
                    // Same registration rule as SetWorkOffsetBy: every non-null assignment adds a
                    // write-back callback.
                    RegisterIntDestroyer(item => WorkOffset = item);
                }
                var current = m_WorkOffset;
                // Reference comparison, as in SetWorkOffsetBy; the old value is disposed only
                // after the field is updated and WorkOffset is raised.
                if ((object)current != (object)value)
                {
                    m_WorkOffset = value;
                    this.RaisePropertyChanged("WorkOffset");
                    if ((object)current != null)
                    {
                        ((IDisposable)(current)).Dispose();
                    }
                }
            }
        }

        private bool m_IsDisposed;

        private void init()
        {
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// Own flag first, then base teardown in a finally; the false path forwards false
        /// unchanged.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
        {
            if (managed)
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
                base.Dispose(false);
            }
        }

        /// <summary>
        /// EditorAttribute makes property grids that honour it edit this value with
        /// EditableEnumPropertyEditor in place of the default editor.
        /// </summary>
        [Editor(typeof(ManagedUI.Interop.EditableEnumPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public class EditableOffsetMethodViewModel
                : ManagedUI.Interop.AssignableOffsetMethodViewModel
        {
            private bool m_IsDisposed;

            private void init()
            {
                if (!m_IsDisposed)
                {
                    m_IsDisposed = true;
                }
            }

            /// <summary>
            /// Same dispose pattern as the outer view model: own flag, then base.Dispose in a
            /// finally.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
            {
                if (managed)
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
                    base.Dispose(false);
                }
            }
        }
    }
}

public sealed partial class AxisCombinationReferenceHandle : IDisposable
{
    private unsafe std.AxisCombinationReferencePtr* pPtr;

    /// <summary>
    /// Reads the first pointer-sized field of the block pPtr points to; pPtr must not be null,
    /// since it is dereferenced unchecked.
    /// </summary>
    public unsafe global::IAxisCombinationReference* GetModel()
    {
        return *(global::IAxisCombinationReference**)pPtr;
    }

    /// <summary>
    /// Performs the same read as GetModel.
    /// </summary>
    public unsafe global::IAxisCombinationReference* op_MemberSelection()
    {
        return *(global::IAxisCombinationReference**)pPtr;
    }

    /// <summary>
    /// Passes pPtr to the native reset; the handle object itself stays alive for a later Dispose.
    /// </summary>
    public unsafe void reset()
    {
        NativeMethods.ResetAxisCombinationReference(pPtr);
    }

    /// <summary>
    /// An explicit dispose runs DisposeNative; a call with false runs FinalizeNative.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
    {
        if (managed)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    /// <summary>
    /// Suppresses finalization after DisposeNative has run.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class ProxyObserverHandle : IDisposable
{
    private unsafe std.ShiftAmount* pPtr;

    /// <summary>
    /// Passes both the held pointer and the new observer to native code, which performs the
    /// replacement.
    /// </summary>
    public unsafe void reset(ManagedUI.Interop.ProxyObserver* ptr)
    {
        NativeMethods.ResetProxyObserver(pPtr, ptr);
    }

    /// <summary>
    /// Managed disposal runs DisposeNative; a call with false runs FinalizeNative.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
    {
        if (managed)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class AxisCombinationHandle : IDisposable
{
    private unsafe std.HopCount* pPtr;

    /// <summary>
    /// A null value still gets a holder block, the same path op_Assign(null) takes.
    /// </summary>
    public unsafe AxisCombinationHandle(std.AxisCombinationValue* value)
    {
        pPtr = CreatePointer(value);
    }

    /// <summary>
    /// Reads the value pointer stored at the start of the holder block.
    /// </summary>
    public unsafe std.AxisCombinationValue* GetValue()
    {
        return *(std.AxisCombinationValue**)pPtr;
    }

    /// <summary>
    /// Constructs the new holder first and disposes the old one only after that succeeds, so a
    /// throwing construction leaves pPtr unchanged; returns this so calls can be chained.
    /// </summary>
    public unsafe AxisCombinationHandle op_Assign(std.AxisCombinationValue* ptr)
    {
        std.HopCount* created = CreatePointer(ptr);
        DisposeNative();
        pPtr = created;
        return this;
    }

    /// <summary>
    /// Allocates 16 bytes and constructs the holder in place; if New returns null, construction is
    /// skipped and null is returned with nothing to free.
    /// </summary>
    private static unsafe std.HopCount* CreatePointer(std.AxisCombinationValue* value)
    {
        std.HopCount* block = (std.HopCount*)NativeMethods.New(16);
        bool constructed = false;
        try
        {
            std.HopCount* result = block != null ? NativeMethods.ConstructAxisCombinationPointer(block, value) : null;
            // Set only after construction returns, so the finally frees the block exactly when
            // construction threw.
            constructed = true;
            return result;
        }
        finally
        {
            if (!constructed)
            {
                NativeMethods.Delete(block, 16);
            }
        }
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
    {
        if (managed)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class AxisCombinationObserverHandle : IDisposable
{
    private unsafe std.PoolSlot* pPtr;

    /// <summary>
    /// Builds the new holder inline and disposes the old holder only after the new one is
    /// constructed; a throwing construction frees the new block and keeps pPtr.
    /// </summary>
    public unsafe AxisCombinationObserverHandle op_Assign(ManagedUI.Interop.AxisCombinationObserver* ptr)
    {
        std.PoolSlot* block = (std.PoolSlot*)NativeMethods.New(16);
        bool constructed = false;
        try
        {
            std.PoolSlot* created = block != null ? NativeMethods.ConstructAxisCombinationObserverPointer(block, ptr) : null;
            constructed = true;
            DisposeNative();
            pPtr = created;
        }
        finally
        {
            if (!constructed)
            {
                NativeMethods.Delete(block, 16);
            }
        }
        return this;
    }

    /// <summary>
    /// Returns the stored observer pointer; the collection base reads it to detach the observer
    /// before replacing the holder.
    /// </summary>
    public unsafe ManagedUI.Interop.AxisCombinationObserver* op_MemberSelection()
    {
        return *(ManagedUI.Interop.AxisCombinationObserver**)pPtr;
    }

    /// <summary>
    /// Passes the held pointer and the new observer to native code to replace the observed object.
    /// </summary>
    public unsafe void reset(ManagedUI.Interop.AxisCombinationObserver* ptr)
    {
        NativeMethods.ResetAxisCombinationObserver(pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
    {
        if (managed)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class CannedTextOptionHandle : IDisposable
{
    private unsafe std.AlignedBlock* pPtr;

    /// <summary>
    /// Reads the first pointer-sized field of the block pPtr points to, unchecked.
    /// </summary>
    public unsafe global::ICannedTextOptionReference* GetModel()
    {
        return *(global::ICannedTextOptionReference**)pPtr;
    }

    public unsafe global::ICannedTextOptionReference* op_MemberSelection()
    {
        return *(global::ICannedTextOptionReference**)pPtr;
    }

    /// <summary>
    /// Passes pPtr to the native reset; the handle object remains until Dispose.
    /// </summary>
    public unsafe void reset()
    {
        NativeMethods.ResetCannedTextOptionReference(pPtr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
    {
        if (managed)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class CannedTextObserverHandle : IDisposable
{
    private unsafe std.HeadRef* pPtr;

    /// <summary>
    /// Native code replaces the observer held behind pPtr with ptr.
    /// </summary>
    public unsafe void reset(ManagedUI.Interop.CannedTextObserver* ptr)
    {
        NativeMethods.ResetCannedTextObserver(pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
    {
        if (managed)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class CannedTextWrapperHandle : IDisposable
{
    private unsafe std.MixWeight* pPtr;

    /// <summary>
    /// A null value still gets a holder block, as op_Assign(null) requires.
    /// </summary>
    public unsafe CannedTextWrapperHandle(std.CannedTextOptionValue* value)
    {
        pPtr = CreatePointer(value);
    }

    public unsafe std.CannedTextOptionValue* GetValue()
    {
        return *(std.CannedTextOptionValue**)pPtr;
    }

    /// <summary>
    /// New holder first, old one disposed second, so a throwing construction leaves pPtr as it was.
    /// </summary>
    public unsafe CannedTextWrapperHandle op_Assign(std.CannedTextOptionValue* ptr)
    {
        std.MixWeight* created = CreatePointer(ptr);
        DisposeNative();
        pPtr = created;
        return this;
    }

    /// <summary>
    /// Allocates 16 bytes and constructs in place; a null allocation returns null without
    /// constructing, and a throwing construction frees the block in the finally.
    /// </summary>
    private static unsafe std.MixWeight* CreatePointer(std.CannedTextOptionValue* value)
    {
        std.MixWeight* block = (std.MixWeight*)NativeMethods.New(16);
        bool constructed = false;
        try
        {
            std.MixWeight* result = block != null ? NativeMethods.ConstructCannedTextOptionPointer(block, value) : null;
            constructed = true;
            return result;
        }
        finally
        {
            if (!constructed)
            {
                NativeMethods.Delete(block, 16);
            }
        }
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
    {
        if (managed)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class CannedTextCollectionObserverHandle : IDisposable
{
    private unsafe std.GainLevel* pPtr;

    /// <summary>
    /// Same construct-then-replace order as AxisCombinationObserverHandle.op_Assign, with the block
    /// freed only when construction throws.
    /// </summary>
    public unsafe CannedTextCollectionObserverHandle op_Assign(ManagedUI.Interop.CannedTextCollectionObserver* ptr)
    {
        std.GainLevel* block = (std.GainLevel*)NativeMethods.New(16);
        bool constructed = false;
        try
        {
            std.GainLevel* created = block != null ? NativeMethods.ConstructCannedTextCollectionObserverPointer(block, ptr) : null;
            constructed = true;
            DisposeNative();
            pPtr = created;
        }
        finally
        {
            if (!constructed)
            {
                NativeMethods.Delete(block, 16);
            }
        }
        return this;
    }

    /// <summary>
    /// Read by CannedTextOptionCollectionBase to detach the observer before op_Assign(null)
    /// replaces it.
    /// </summary>
    public unsafe ManagedUI.Interop.CannedTextCollectionObserver* op_MemberSelection()
    {
        return *(ManagedUI.Interop.CannedTextCollectionObserver**)pPtr;
    }

    /// <summary>
    /// Passes the held pointer and the new observer to native code.
    /// </summary>
    public unsafe void reset(ManagedUI.Interop.CannedTextCollectionObserver* ptr)
    {
        NativeMethods.ResetCannedTextCollectionObserver(pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool managed)
    {
        if (managed)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

namespace std
{
    /// <summary>
    /// Sequential layout with Size 16 makes the struct occupy 16 bytes although only one 8-byte
    /// field is declared; the rest is storage handled by native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct exception_ptr
    {
        private long m_Storage;

        /// <summary>
        /// Does nothing when destination is null; source is passed on unchecked.
        /// </summary>
        [SpecialName]
        public static unsafe void Copy(exception_ptr* destination, exception_ptr* source)
        {
            if (destination != null)
            {
                global::NativeMethods.__ExceptionPtrCopy(destination, source);
            }
        }

        /// <summary>
        /// Hands the pointer straight to the native destroy with no null check.
        /// </summary>
        [SpecialName]
        public static unsafe void Destroy(exception_ptr* target)
        {
            global::NativeMethods.__ExceptionPtrDestroy(target);
        }
    }

    /// <summary>
    /// Size 64 reserves 64 bytes behind a single long field; the contents are handled here only
    /// through pointers passed to native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    public struct AxisCombinationValue
    {
        private long m_Storage;

        /// <summary>
        /// Reinterprets the same address as AxisCombinationValueBase* before the native destroy
        /// call.
        /// </summary>
        [SpecialName]
        public static unsafe void Destroy(AxisCombinationValue* value)
        {
            global::NativeMethods.DestroyAxisCombinationValue((AxisCombinationValueBase*)value);
        }
    }

    /// <summary>
    /// Same 64-byte layout as AxisCombinationValue, likewise handled only through pointers here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    public struct CannedTextOptionValue
    {
        private long m_Storage;

        /// <summary>
        /// Reinterprets the same address as CannedTextOptionValueBase* before the native destroy
        /// call.
        /// </summary>
        [SpecialName]
        public static unsafe void Destroy(CannedTextOptionValue* value)
        {
            global::NativeMethods.DestroyCannedTextOptionValue((CannedTextOptionValueBase*)value);
        }
    }
}
