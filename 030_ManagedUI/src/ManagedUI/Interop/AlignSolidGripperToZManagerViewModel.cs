/*
 * Pairs a second native manager handle with a view-model base built the same way as the one above,
 * but over a different native interface. The handle reads the interface pointer from its block and
 * hands the block to native code for reset. The base view model records destroyers for commands
 * and editable properties. On Dispose it nulls them, resets the native model, then disposes the
 * observer handle and the model handle in that order. A dialog subclass adds OK, Cancel and Help
 * commands on top.
 */
using System;
using System.Runtime.ExceptionServices;

public sealed partial class GripperToZManagerHandle : IDisposable
{
    // Fields
    private unsafe std.TimerBlock16* pPtr;

    // Methods
    public unsafe IAlignSolidGripperToZManager* GetNativeModel()
    {
        // Dereferences the start of the held block as the interface pointer, so pPtr must already
        // point at a live block.
        return *(IAlignSolidGripperToZManager**)this.pPtr;
    }

    /// <summary>
    /// Performs the identical read to GetNativeModel.
    /// </summary>
    public unsafe IAlignSolidGripperToZManager* op_MemberSelection()
    {
        return *(IAlignSolidGripperToZManager**)this.pPtr;
    }

    public unsafe void reset()
    {
        // Called by the view model's CleanModel once all commands and properties have been nulled.
        NativeMethods.ResetGripperToZManager(this.pPtr);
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
        // Prevents finalization after the destroying branch has run.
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
    public partial class GripperToZViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        // Fields
        private PropertyChangedEventHandler m_PropertyChangedHandler;
        private EventHandler<DataErrorsChangedEventArgs> m_ErrorsChangedHandler;
        /// <summary>
        /// Model handle: reset during CleanModel and disposed last in Dispose.
        /// </summary>
        protected readonly global::GripperToZManagerHandle m_spNativeModel;
        /// <summary>
        /// Observer handle, disposed before the model handle.
        /// </summary>
        private readonly global::GripperToZObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        /// <summary>
        /// Holds the combined command setters; it is set back to null after CleanModel has run
        /// them.
        /// </summary>
        private Action<ICommand> m_CommandDestroyer;
        /// <summary>
        /// Keeps bool and string setters together in the order they were registered, duplicates
        /// included.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers;

        // Methods
        private void CleanModel()
        {
            if (this.m_CommandDestroyer != null)
            {
                // Each command setter receives null and disposes its current command if that
                // command implements IDisposable; repeated registrations for one property become
                // no-ops after the first.
                this.m_CommandDestroyer(null);
                this.m_CommandDestroyer = null;
            }
            // Walks every stored setter, including duplicates left by repeated assignments, and
            // calls each through reflection with a single null argument.
            List<Delegate>.Enumerator enumerator = this.m_PropertyDestroyers.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    Delegate destroyer = enumerator.Current;
                    object[] arguments = new object[1];
                    arguments[0] = null;
                    destroyer.DynamicInvoke(arguments);
                }
                while (enumerator.MoveNext());
            }
            // Comes after all managed values are released and before Dispose disposes the handles.
            this.m_spNativeModel.reset();
            if (!this.m_IsDisposed)
            {
                this.m_IsDisposed = true;
            }
        }

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Add and remove are synchronized on the instance, so concurrent subscriptions do
                // not overwrite each other.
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
            // The local copy guards against the handler becoming null between the check and the
            // call.
            PropertyChangedEventHandler handler = this.m_PropertyChangedHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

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

        public unsafe global::IAlignSolidGripperToZManager* RawNativeModel
        {
            get
            {
                // Nothing is cached; each access asks the handle.
                return this.m_spNativeModel.GetNativeModel();
            }
        }

        /// <summary>
        /// The setter goes into the shared list and is run with null during cleanup, just like the
        /// string registrations.
        /// </summary>
        protected void RegisterGripperBoolDestroyer(Action<EditableBoolViewModel> setter)
        {
            this.m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterGripperStringDestroyer(Action<EditableStringViewModel> setter)
        {
            this.m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterCommandDestroyer(Action<ICommand> setter)
        {
            // Appending keeps registration order, and the first registration simply becomes the
            // delegate.
            this.m_CommandDestroyer = (Action<ICommand>) Delegate.Combine(this.m_CommandDestroyer, setter);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // CleanModel runs first; the nested finally blocks below still dispose both
                    // handles if it throws, for example when a property setter fails inside
                    // DynamicInvoke.
                    this.CleanModel();
                }
                finally
                {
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
            // Suppression follows only after the whole override chain has run.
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
    /// Adds OK, Cancel and Help commands over GripperToZViewModelBase; each setter records a
    /// destroyer before swapping in the new value.
    /// </summary>
    public class GripperToZDialogViewModelBase : GripperToZViewModelBase, IDisposable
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
                    // Example: setting OKCommand to A, then B, then null leaves two destroyers. A
                    // is disposed when B replaces it and B when null is stored, so both destroyers
                    // are no-ops at cleanup.
                    this.RegisterCommandDestroyer(command => this.OKCommand = command);
                }
                ICommand oldCommand = this.m_OKCommand;
                if (oldCommand != value)
                {
                    this.m_OKCommand = value;
                    // Raised before the old command is disposed.
                    this.RaisePropertyChanged("OKCommand");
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
            // Passes disposing through, because the base does all the releasing on the explicit
            // path.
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
}
