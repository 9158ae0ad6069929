/*
 * Editable value that can be set from a string through an assign command and notifies listeners on
 * every write to Value. Storage and the state flags stay in EditableValueBase.
 */
using JobSetup.Interop.MachineGroupSetup;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    public class AssignableValueViewModel2 : EditableValueBase
    {
        private ICommand m_AssignValueCommand;

        [DisplayName("AssignValue")]
        public ICommand AssignValueCommand
        {
            get { return this.m_AssignValueCommand; }
            // Follows the register, swap, notify, dispose pattern: a null assignment clears the
            // command and disposes the old one if it implements IDisposable.
            private set
            {
                if (value != null)
                    this.RegisterCommandDestroyer(new Action<ICommand>(command => this.AssignValueCommand = command));
                ICommand previous = this.m_AssignValueCommand;
                if (previous != value)
                {
                    this.m_AssignValueCommand = value;
                    this.RaisePropertyChanged("AssignValueCommand");
                    IDisposable disposable = previous as IDisposable;
                    if (disposable == null)
                        return;
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// This override passes through to the base storage and raises a change, so bound editors
        /// see the new value.
        /// </summary>
        public override MaterialListModalViewModel.ListSources Value
        {
            get { return base.Value; }
            // Raises the change even when the new value equals the old one, because no comparison
            // is made.
            set
            {
                base.Value = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Parses by member name, case-sensitively, so "millCurrent" gives millCurrent. A numeric
        /// string such as "1" also parses, and "5" yields the undefined value 5. An unknown name
        /// throws ArgumentException and null throws ArgumentNullException, either of which leaves
        /// Value unchanged.
        /// </summary>
        private void OnAssignValueCommand(string value)
        {
            this.Value = (MaterialListModalViewModel.ListSources)Enum.Parse(
                ((Enum)MaterialListModalViewModel.ListSources.millLibrary).GetType(), value);
        }

        /// <summary>
        /// The empty try adds no work; the finally keeps the base call unconditional.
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
                base.Dispose(false);
        }
    }
}
