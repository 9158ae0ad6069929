/*
 * Holds an ISO group choice as an assignable view model. Value stores an ISOGroupValue and raises
 * PropertyChanged on every set. A private handler turns an enum member name into Value.
 * AssignValueCommand uses the same register-then-swap setter as the material properties, and it
 * disposes the previous command only when that command implements IDisposable.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Cnc.JobSetup.MachineGroupSetup.Observable;

namespace ManagedUI.Interop
{
    /// <summary>
    /// Defines an implementation of <see cref="AssignableViewModelBase"/> that assigns an ISO group value.
    /// </summary>
    public class AssignableValueViewModel : AssignableViewModelBase
    {
        ICommand m_AssignValueCommand;
        JobSetup.Interop.MachineGroupSetup.MaterialModalViewModel.ISOGroupValue m_Value;

        /// <summary>
        /// Gets the command that supports assigning a value.
        /// </summary>
        [DisplayName("AssignValue")]
        public ICommand AssignValueCommand
        {
            get
            {
                return m_AssignValueCommand;
            }
            private set
            {
                // Adds a callback that reassigns this property, on every non-null assignment.
                if (value != null)
                    RegisterCommandDestroyer(newValue => AssignValueCommand = newValue);

                ICommand oldValue = m_AssignValueCommand;
                if (oldValue != value)
                {
                    m_AssignValueCommand = value;
                    RaisePropertyChanged("AssignValueCommand");
                    // Commands need not be disposable, so the old one is disposed only through
                    // this type test.
                    IDisposable oldValueAsDisposable = oldValue as IDisposable;
                    if (oldValueAsDisposable != null)
                        oldValueAsDisposable.Dispose();
                }
            }
        }

        #region Members

        /// <summary>
        /// Gets the value.
        /// </summary>
        public override JobSetup.Interop.MachineGroupSetup.MaterialModalViewModel.ISOGroupValue Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // No equality check: setting the same value still raises a notification.
                m_Value = value;
                RaisePropertyChanged("Value");
            }
        }

        #endregion

        /// <summary>
        /// Assigns a value to the property.
        /// </summary>
        private void OnAssignValueCommand(string value)
        {
            // Enum.Parse is case-sensitive here and also accepts numeric strings. For example,
            // "Stainless" and "2" both yield Stainless. An unknown name throws ArgumentException,
            // and null throws ArgumentNullException.
            this.Value = (JobSetup.Interop.MachineGroupSetup.MaterialModalViewModel.ISOGroupValue)Enum.Parse(JobSetup.Interop.MachineGroupSetup.MaterialModalViewModel.ISOGroupValue.Undefined.GetType(), value);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if(disposing)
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
                // The finalizer path calls the base directly, with nothing to release here.
                base.Dispose(false);
            }
        }
    }
}
