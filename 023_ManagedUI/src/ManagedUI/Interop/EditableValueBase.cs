/*
 * Abstract base for editable values. It stores one ListSources value without notification, exposes
 * an enter-key command through the shared register, swap, notify, dispose setter, and carries
 * state flags marshalled as one-byte booleans. Derived classes such as AssignableValueViewModel2
 * override Value to add change notification.
 */
using JobSetup.Interop.MachineGroupSetup;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    /// <summary>
    /// ReferenceConverter is the converter that TypeDescriptor reports for this type.
    /// </summary>
    [TypeConverter(typeof (ReferenceConverter))]
    public abstract class EditableValueBase : ViewModelBase2, IDisposable
    {
        private ICommand m_EnterKeyCommand;
        /// <summary>
        /// Holds millLibrary, the zero member, until it is assigned.
        /// </summary>
        private MaterialListModalViewModel.ListSources m_Value;

        [DisplayName("EnterKey")]
        public ICommand EnterKeyCommand
        {
            get { return this.m_EnterKeyCommand; }
            private set
            {
                // A non-null command registers a callback that, when invoked with null, clears
                // this property and disposes the old command if it is disposable.
                if (value != null)
                    this.RegisterCommandDestroyer(new Action<ICommand>(command => this.EnterKeyCommand = command));
                ICommand previous = this.m_EnterKeyCommand;
                if (previous != value)
                {
                    this.m_EnterKeyCommand = value;
                    this.RaisePropertyChanged("EnterKeyCommand");
                    IDisposable disposable = previous as IDisposable;
                    if (disposable == null)
                        return;
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Virtual so that subclasses can raise PropertyChanged; this base version writes the field
        /// silently.
        /// </summary>
        public virtual MaterialListModalViewModel.ListSources Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// The flag properties are plain auto-properties, so setting them raises no change; U1
        /// marshals each one as a single byte.
        /// </summary>
        public bool IsEnabled { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        public bool IsHardLocked { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        public bool IsSoftLocked { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        public bool HasSyntaxError { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        public bool HasValue { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        /// <summary>
        /// Both branches only forward to ViewModelBase2.Dispose; the empty try blocks add no work,
        /// and the finally keeps the base call unconditional.
        /// </summary>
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
}
