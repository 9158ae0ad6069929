/*
 * Holds the view-model state for a dialog that aligns a solid body, with command and
 * editable-value properties kept on the base class and a subclass that adds only disposal. Each
 * property setter follows one sequence: register a write-back delegate when given a non-null
 * value, then on a real change store the value, raise a change notification and dispose the
 * replaced object. Dispose overrides in both classes set a local flag once and always chain to the
 * base class from a finally block, so base cleanup runs even if the local step throws.
 */
using System;

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

using ManagedUI.Interop;

using System.Windows.Input;





namespace MCMachineDef.Interop
{
    /// <summary>
    /// Adds no state beyond its own dispose flag and forwards disposal to the base with the same
    /// disposing argument.
    /// </summary>
    public class AlignSolidGripperToZManagerViewModel : AlignSolidViewModelBase
    {
        #region Type Definitions




        #endregion

        #region Constructor/Destructor
        private bool m_IsDisposed;


        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {



                try
                {
                    // The flag only records the first disposing call; later calls skip this block
                    // but still reach the base call below.
                    if (!m_IsDisposed)
                    {

                        m_IsDisposed = true;
                    }
                }

                finally
                {
                    // Runs on every disposing call, including repeated ones, so the base class
                    // must tolerate being disposed more than once.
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
                    // The finalizer path does no local work and only passes disposing as false to
                    // the base.
                    base.Dispose(false);
                }
            }
        }


        #endregion }}}

    }


    public class AlignSolidViewModelBase : GripperToZDialogViewModelBase
    {
        #region Type Definitions



        /// <summary>
        /// Explicit values keep 0 and 1 fixed for any code that stores or converts this enum as an
        /// integer.
        /// </summary>
        public enum AxisDirection
        {
            Defined = 0,
            Opposite = 1,
        }



        #endregion


        #region Constructor/Destructor
        /// <summary>
        /// Tracks only this class's own disposal; base classes keep their own flags.
        /// </summary>
        private bool m_IsDisposed;
        private ICommand m_ApplyCommand;
        private ICommand m_SelectBodyToMoveCommand;
        private ICommand m_EnumDefineZAsCommand;
        private EditableStringViewModel m_BodyToMoveName;
        private EditableBoolViewModel m_UpdateView;

        [HandleProcessCorruptedStateExceptions()]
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
                    base.Dispose(false);
                }
            }
        }


        #endregion }}}

        #region Properties
        [DisplayName("Apply")]
        public ICommand ApplyCommand
        {
            get { return this.m_ApplyCommand; }
            private set
            {
                // Registration happens on every non-null assignment, before the equality check, so
                // setting the same command twice registers twice; the delegate writes back through
                // this setter, so any value it later passes in gets the same notification and
                // disposal handling.
                if (value != null)
                    RegisterCommandDestroyer(delegate (ICommand param) { this.ApplyCommand = param; });

                ICommand previous = this.m_ApplyCommand;
                // Reference comparison, so assigning the current instance again raises no
                // notification and disposes nothing.
                if (previous != value)
                {
                    this.m_ApplyCommand = value;

                    // Listeners are notified before the old command is disposed, so handlers can
                    // still read the previous object during the notification.
                    RaisePropertyChanged("ApplyCommand");

                    // Only commands that implement IDisposable are released; other commands are
                    // just dropped.
                    IDisposable resource = previous as IDisposable;
                    if (resource != null)
                        resource.Dispose();
                }
            }
        }

        [DisplayName("SelectBodyToMove")]
        public ICommand SelectBodyToMoveCommand
        {
            get { return this.m_SelectBodyToMoveCommand; }
            private set
            {
                if (value != null)
                    RegisterCommandDestroyer(delegate (ICommand param) { this.SelectBodyToMoveCommand = param; });

                ICommand previous = this.m_SelectBodyToMoveCommand;
                if (previous != value)
                {
                    this.m_SelectBodyToMoveCommand = value;

                    RaisePropertyChanged("SelectBodyToMoveCommand");

                    IDisposable resource = previous as IDisposable;
                    if (resource != null)
                        resource.Dispose();
                }
            }
        }

        [DisplayName("EnumDefineZAs")]
        public ICommand EnumDefineZAsCommand
        {
            get { return this.m_EnumDefineZAsCommand; }
            private set
            {
                if (value != null)
                    RegisterCommandDestroyer(delegate (ICommand param) { this.EnumDefineZAsCommand = param; });

                ICommand previous = this.m_EnumDefineZAsCommand;
                if (previous != value)
                {
                    this.m_EnumDefineZAsCommand = value;

                    RaisePropertyChanged("EnumDefineZAsCommand");

                    IDisposable resource = previous as IDisposable;
                    if (resource != null)
                        resource.Dispose();
                }
            }
        }

        public EditableStringViewModel BodyToMoveName
        {
            get { return this.m_BodyToMoveName; }
            private set
            {
                // Same pattern as the commands, but registered through the string-specific method.
                if (value != null)
                    RegisterGripperStringDestroyer(delegate (EditableStringViewModel param) { this.BodyToMoveName = param; });

                EditableStringViewModel previous = this.m_BodyToMoveName;
                if (previous != value)
                {
                    this.m_BodyToMoveName = value;

                    RaisePropertyChanged("BodyToMoveName");

                    (previous as IDisposable)?.Dispose();
                }
            }
        }

        public EditableBoolViewModel UpdateView
        {
            get { return this.m_UpdateView; }
            private set
            {
                if (value != null)
                    RegisterGripperBoolDestroyer(delegate (EditableBoolViewModel param) { this.UpdateView = param; });

                EditableBoolViewModel previous = this.m_UpdateView;
                if (previous != value)
                {
                    this.m_UpdateView = value;

                    RaisePropertyChanged("UpdateView");

                    (previous as IDisposable)?.Dispose();
                }
            }
        }

        #endregion }}}





    }
}
