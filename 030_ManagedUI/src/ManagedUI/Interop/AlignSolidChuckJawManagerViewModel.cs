/*
 * Builds a managed view-model chain over a native manager interface, with two handle classes at
 * the bottom. One handle reads the interface pointer out of its native block and can reset it. The
 * other forwards an observable to native code. The base view model owns both handles, raises
 * property and error notifications, and records a destroyer delegate each time a command or
 * editable property is set to a non-null value. Each subclass's Dispose calls down to the base.
 * The base then nulls every registered command and property, resets the native model, disposes the
 * observer handle and finally disposes the model handle.
 */
using System;
using System.Runtime.ExceptionServices;

public sealed partial class AlignSolidChuckJawManagerHandle : IDisposable
{
    // Fields
    private unsafe std.PointerPair16* pPtr;

    // Methods
    public unsafe IAlignSolidChuckJawManager* GetNativeModel()
    {
        // Treats the first pointer-sized slot of the block that pPtr points to as the interface
        // pointer and returns it, so pPtr must already point at a live block.
        return *(IAlignSolidChuckJawManager**)this.pPtr;
    }

    /// <summary>
    /// Performs the same read from the same slot as GetNativeModel, so the two are interchangeable.
    /// </summary>
    public unsafe IAlignSolidChuckJawManager* op_MemberSelection()
    {
        return *(IAlignSolidChuckJawManager**)this.pPtr;
    }

    public unsafe void reset()
    {
        // Hands the block to native code for resetting; the base view model calls this from
        // CleanModel only after all commands and properties have been nulled.
        NativeMethods.ResetChuckJawManager(this.pPtr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DestroyHeldPointer();
        }
        else
        {
            this.FinalizeHeldPointer();
        }
    }

    public void Dispose()
    {
        // Runs the destroying branch first; GC.SuppressFinalize then keeps the runtime from
        // finalizing this object afterwards.
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public sealed partial class ModelObserverHandle : IDisposable
{
    // Fields
    private unsafe std.QueueBlock16* pPtr;

    // Methods
    public unsafe void reset(ManagedUI.Interop.ChuckJawModelObservable* ptr)
    {
        // Passes the observable together with the held block to native code; the view model
        // disposes this handle right after CleanModel and before the model handle.
        NativeMethods.ResetChuckJawObserver(this.pPtr, ptr);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DestroyHeldPointer();
        }
        else
        {
            this.FinalizeHeldPointer();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

namespace ManagedUI.Interop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Input;
    using System.Runtime.ExceptionServices;

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class AlignSolidChuckJawViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        // Fields
        private PropertyChangedEventHandler m_PropertyChangedHandler;
        private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChangedHandler;
        /// <summary>
        /// Native manager handle: CleanModel resets it, and Dispose disposes it last, after the
        /// observer handle.
        /// </summary>
        protected readonly global::AlignSolidChuckJawManagerHandle m_spNativeModel;
        /// <summary>
        /// Observer handle, disposed between the model reset and the model handle's own disposal.
        /// </summary>
        private readonly global::ModelObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        /// <summary>
        /// Multicast delegate built by RegisterCommandDestroyer; invoking it once with null runs
        /// every registered command setter in registration order.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;
        /// <summary>
        /// Holds one setter per editable-property assignment. The entries are typed either
        /// Action&lt;EditableBoolViewModel&gt; or Action&lt;EditableStringViewModel&gt;, so they
        /// are stored as Delegate and called through DynamicInvoke.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers;

        // Methods
        private void CleanModel()
        {
            // Null means no command was ever set to a non-null value, so there is nothing to
            // clear.
            if (this.m_CommandDestroyer != null)
            {
                // Each registered lambda assigns null to its command property, and that setter
                // disposes the current command if it is IDisposable and raises PropertyChanged.
                // Example: setting OKCommand to A and then B registers two lambdas, and A is
                // disposed when B replaces it. During cleanup the first call nulls OKCommand and
                // disposes B, and the second finds null equal to null and does nothing.
                this.m_CommandDestroyer(null);
                // Dropped afterwards so a later CleanModel does not replay the setters; the null
                // assignments just made register nothing new, because the setters register only
                // non-null values.
                this.m_CommandDestroyer = null;
            }
            // The property list is not cleared, so a second CleanModel would invoke these setters
            // again; each would then find null already stored and change nothing.
            List<Delegate>.Enumerator enumerator = this.m_PropertyDestroyers.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    Delegate destroyer = enumerator.Current;
                    // DynamicInvoke takes an argument array; a single null element matches the one
                    // reference-type parameter of either setter type.
                    object[] arguments = new object[1];
                    arguments[0] = null;
                    // Calls go through reflection, so an exception from a setter arrives wrapped
                    // in TargetInvocationException and stops the loop; the finally blocks in
                    // Dispose still dispose both handles.
                    destroyer.DynamicInvoke(arguments);
                }
                while (enumerator.MoveNext());
            }
            // Runs only after every command and property has been nulled, so their old values are
            // disposed while the native model is still in place.
            this.m_spNativeModel.reset();
            if (!this.m_IsDisposed)
            {
                this.m_IsDisposed = true;
            }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // cannot overwrite each other's Combine or Remove result.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_PropertyChangedHandler = (PropertyChangedEventHandler) Delegate.Combine(this.m_PropertyChangedHandler, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_PropertyChangedHandler = (PropertyChangedEventHandler) Delegate.Remove(this.m_PropertyChangedHandler, value);
            }
        }

        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copied to a local first, so an unsubscribe on another thread between the null check
            // and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.m_PropertyChangedHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Always reports this view model as the sender; the property setters below call this with
        /// their own property name.
        /// </summary>
        public virtual void RaisePropertyChanged(string propertyName)
        {
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_ErrorsChangedHandler = (EventHandler<DataErrorsChangedEventArgs>) Delegate.Combine(this.m_ErrorsChangedHandler, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_ErrorsChangedHandler = (EventHandler<DataErrorsChangedEventArgs>) Delegate.Remove(this.m_ErrorsChangedHandler, value);
            }
        }

        protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            // Uses the same local-copy guard as raise_PropertyChanged.
            EventHandler<DataErrorsChangedEventArgs> handler = this.m_ErrorsChangedHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            this.raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        public unsafe global::IAlignSolidChuckJawManager* RawNativeModel
        {
            get
            {
                // Forwards to the handle on every access; the view model caches no pointer of its
                // own.
                return this.m_spNativeModel.GetNativeModel();
            }
        }

        /// <summary>
        /// Called from the bool property setters each time a non-null value is stored; the setter
        /// stays in the list until CleanModel runs it with null.
        /// </summary>
        protected void RegisterBoolPropertyDestroyer(Action<EditableBoolViewModel> setter)
        {
            this.m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterStringPropertyDestroyer(Action<EditableStringViewModel> setter)
        {
            this.m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            // Delegate.Combine appends, so destroyers run in the order they were registered;
            // combining onto a null field simply yields setter itself.
            this.m_CommandDestroyer = (Action<ICommand>) Delegate.Combine(this.m_CommandDestroyer, setter);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // With disposing false, nothing is released here; only the explicit path cleans up the
            // model and disposes the handles.
            if (disposing)
            {
                try
                {
                    this.CleanModel();
                }
                finally
                {
                    // Nested finally blocks ensure the observer handle and then the model handle
                    // are disposed even if CleanModel or the observer's Dispose throws.
                    try
                    {
                        ((IDisposable) this.m_spModelObserverImpl).Dispose();
                    }
                    finally
                    {
                        ((IDisposable) this.m_spNativeModel).Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed only after the whole chain of Dispose(true) overrides has
            // run.
            GC.SuppressFinalize(this);
        }
    }
}

namespace MCMachineDef.Interop
{
    using ManagedUI.Interop;
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Windows.Input;

    /// <summary>
    /// Adds OK, Cancel and Help commands. Each private setter registers a destroyer, swaps in the
    /// value, raises PropertyChanged and disposes the replaced command.
    /// </summary>
    public class MachineDefDialogViewModelBase : AlignSolidChuckJawViewModelBase, IDisposable
    {
        // Fields
        private ICommand m_OKCommand;
        private ICommand m_CancelCommand;
        private ICommand m_HelpCommand;

        // Properties
        [DisplayName("OK")]
        public ICommand OKCommand
        {
            get
            {
                return this.m_OKCommand;
            }
            private set
            {
                if (value != null)
                {
                    // Registration happens before the equality check, so reassigning the current
                    // command still adds a destroyer; at cleanup that extra call finds null
                    // already stored and does nothing.
                    this.RegisterCommandDestroyer(command => this.OKCommand = command);
                }
                ICommand oldCommand = this.m_OKCommand;
                // Reference comparison: setting the same instance again skips both notification
                // and disposal, so a command is never disposed while it is still assigned.
                if (oldCommand != value)
                {
                    this.m_OKCommand = value;
                    // Listeners are notified of the new value before the old command is disposed.
                    this.RaisePropertyChanged("OKCommand");
                    // Only replaced commands that implement IDisposable are disposed; any others
                    // are simply dropped.
                    IDisposable disposable = oldCommand as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        [DisplayName("Cancel")]
        public ICommand CancelCommand
        {
            get
            {
                return this.m_CancelCommand;
            }
            private set
            {
                if (value != null)
                {
                    this.RegisterCommandDestroyer(command => this.CancelCommand = command);
                }
                ICommand oldCommand = this.m_CancelCommand;
                if (oldCommand != value)
                {
                    this.m_CancelCommand = value;
                    this.RaisePropertyChanged("CancelCommand");
                    IDisposable disposable = oldCommand as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        [DisplayName("Help")]
        public ICommand HelpCommand
        {
            get
            {
                return this.m_HelpCommand;
            }
            private set
            {
                if (value != null)
                {
                    this.RegisterCommandDestroyer(command => this.HelpCommand = command);
                }
                ICommand oldCommand = this.m_HelpCommand;
                if (oldCommand != value)
                {
                    this.m_HelpCommand = value;
                    this.RaisePropertyChanged("HelpCommand");
                    IDisposable disposable = oldCommand as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        // Methods
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Passes the flag through unchanged; the three commands are nulled by the base through
            // their registered destroyers, not here.
            if (disposing)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Adds three more commands and two editable property view models, using the same register,
    /// swap, notify and dispose setter pattern as its base.
    /// </summary>
    public class AlignSolidChuckJawDialogViewModel : MachineDefDialogViewModelBase
    {
        // Fields
        private bool m_IsDisposed;
        private ICommand m_ApplyCommand;
        private ICommand m_SelectBodyToMoveCommand;
        private ICommand m_EnumDefineZAsCommand;
        /// <summary>
        /// Editable string view model whose destroyer goes into the base's property list rather
        /// than the command delegate.
        /// </summary>
        private EditableStringViewModel m_BodyToMoveName;
        private EditableBoolViewModel m_UpdateView;

        // Properties
        [DisplayName("Apply")]
        public ICommand ApplyCommand
        {
            get
            {
                return this.m_ApplyCommand;
            }
            private set
            {
                if (value != null)
                {
                    this.RegisterCommandDestroyer(command => this.ApplyCommand = command);
                }
                ICommand oldCommand = this.m_ApplyCommand;
                if (oldCommand != value)
                {
                    this.m_ApplyCommand = value;
                    this.RaisePropertyChanged("ApplyCommand");
                    IDisposable disposable = oldCommand as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        [DisplayName("SelectBodyToMove")]
        public ICommand SelectBodyToMoveCommand
        {
            get
            {
                return this.m_SelectBodyToMoveCommand;
            }
            private set
            {
                if (value != null)
                {
                    this.RegisterCommandDestroyer(command => this.SelectBodyToMoveCommand = command);
                }
                ICommand oldCommand = this.m_SelectBodyToMoveCommand;
                if (oldCommand != value)
                {
                    this.m_SelectBodyToMoveCommand = value;
                    this.RaisePropertyChanged("SelectBodyToMoveCommand");
                    IDisposable disposable = oldCommand as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        [DisplayName("EnumDefineZAs")]
        public ICommand EnumDefineZAsCommand
        {
            get
            {
                return this.m_EnumDefineZAsCommand;
            }
            private set
            {
                if (value != null)
                {
                    this.RegisterCommandDestroyer(command => this.EnumDefineZAsCommand = command);
                }
                ICommand oldCommand = this.m_EnumDefineZAsCommand;
                if (oldCommand != value)
                {
                    this.m_EnumDefineZAsCommand = value;
                    this.RaisePropertyChanged("EnumDefineZAsCommand");
                    IDisposable disposable = oldCommand as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        public EditableStringViewModel BodyToMoveName
        {
            get
            {
                return this.m_BodyToMoveName;
            }
            private set
            {
                if (value != null)
                {
                    // Registered through the string list, so CleanModel nulls it via
                    // DynamicInvoke, and nulling disposes the current EditableStringViewModel.
                    this.RegisterStringPropertyDestroyer(name => this.BodyToMoveName = name);
                }
                EditableStringViewModel oldValue = this.m_BodyToMoveName;
                if (oldValue != value)
                {
                    this.m_BodyToMoveName = value;
                    this.RaisePropertyChanged("BodyToMoveName");
                    // The old value is disposed whenever it is non-null, through a direct
                    // IDisposable cast rather than the as-check used for commands.
                    if (oldValue != null)
                    {
                        ((IDisposable) oldValue).Dispose();
                    }
                }
            }
        }

        public EditableBoolViewModel UpdateView
        {
            get
            {
                return this.m_UpdateView;
            }
            private set
            {
                if (value != null)
                {
                    // Goes into the same list as the string destroyers, so cleanup order follows
                    // the order in which non-null values were stored across both kinds.
                    this.RegisterBoolPropertyDestroyer(flag => this.UpdateView = flag);
                }
                EditableBoolViewModel oldValue = this.m_UpdateView;
                if (oldValue != value)
                {
                    this.m_UpdateView = value;
                    this.RaisePropertyChanged("UpdateView");
                    if (oldValue != null)
                    {
                        ((IDisposable) oldValue).Dispose();
                    }
                }
            }
        }

        // Methods
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Sets this class's own flag, which is separate from the private m_IsDisposed
                    // of the base and of the subclass; the finally still runs base cleanup if this
                    // step throws.
                    if (!this.m_IsDisposed)
                    {
                        this.m_IsDisposed = true;
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The non-disposing path only forwards the flag, and the base releases nothing in
                // that case.
                base.Dispose(false);
            }
        }

        // Nested Types
        public enum AxisDirection
        {
            // Fields
            Defined = 0,
            Opposite = 1
        }
    }

    /// <summary>
    /// Adds one more command, which joins the same combined command destroyer as the inherited
    /// ones.
    /// </summary>
    public class AlignSolidChuckJawManagerViewModel : AlignSolidChuckJawDialogViewModel
    {
        // Fields
        private bool m_IsDisposed;
        private ICommand m_EnumDefineXAsCommand;

        // Properties
        [DisplayName("EnumDefineXAs")]
        public ICommand EnumDefineXAsCommand
        {
            get
            {
                return this.m_EnumDefineXAsCommand;
            }
            private set
            {
                if (value != null)
                {
                    // Combined after any destroyers already registered, so at cleanup it runs in
                    // registration order alongside the inherited commands.
                    this.RegisterCommandDestroyer(command => this.EnumDefineXAsCommand = command);
                }
                ICommand oldCommand = this.m_EnumDefineXAsCommand;
                if (oldCommand != value)
                {
                    this.m_EnumDefineXAsCommand = value;
                    this.RaisePropertyChanged("EnumDefineXAsCommand");
                    IDisposable disposable = oldCommand as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        // Methods
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (!this.m_IsDisposed)
                    {
                        this.m_IsDisposed = true;
                    }
                }
                finally
                {
                    // Dispose(true) from here reaches AlignSolidChuckJawDialogViewModel, then
                    // MachineDefDialogViewModelBase, then the base that does the actual cleanup.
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
