namespace ManagedUI.Interop
{
    using System.ComponentModel;

    /// <summary>
    /// Base of the editable value view models.
    /// </summary>
    [TypeConverter(typeof(ReferenceConverter))]
    public abstract class EditableValueViewModel : ManagedUI.Interop.ViewModelBase3, System.IDisposable
    {
        private System.Windows.Input.ICommand m_EnterKeyCommand;
        private JobSetup.Interop.MachineGroupSetup.StockSetupViewModel.Material m_Value;

        /// <summary>
        /// Gets the command EnterKey by default
        /// </summary>
        [DisplayName("EnterKey")]
        public System.Windows.Input.ICommand EnterKeyCommand
        {
            get
            {
                return m_EnterKeyCommand;
            }
            private set
            {
                if (value != null)
                {
                    // Enter key command is owned here and disposed through the destroyer chain of
                    // the base class.
                    RegisterCommandDestroyer(command => this.EnterKeyCommand = command);
                }
                System.Windows.Input.ICommand previous = m_EnterKeyCommand;

                if (!ReferenceEquals(previous, value))
                {
                    this.m_EnterKeyCommand = value;
                    this.RaisePropertyChanged("EnterKeyCommand");

                    (previous as System.IDisposable)?.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public virtual JobSetup.Interop.MachineGroupSetup.StockSetupViewModel.Material Value
        {
            get
            {
                return m_Value;
            }
            // Plain field store with no change notification; bound editors are not told about the
            // new value.
            set
            {
                m_Value = value;
            }
        }

        public bool IsEnabled { get; set; }

        public bool IsHardLocked { get; set; }

        public bool IsSoftLocked { get; set; }

        public bool HasSyntaxError { get; set; }

        public bool HasValue { get; set; }
        
        /// <summary>
        /// Disposes the instance which does not own the native resource.
        /// </summary>
        /// <param name="disposing">Defines whether Dispose has been called explicitly or by the garbace collector</param>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool disposing)
        {
            // No managed resources of its own; disposal exists to forward to the base that owns
            // the native handle.
            if (disposing)
            {
                // dispose managed resources owned by this object

                try
                {
                }
                finally
                {
                    // dispose a base class which owns native resources
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path forwards false so the base does not release native resources a
                // second time.
                try
                {
                    // dispose native resources (shouldn't owns any)
                }
                finally
                {
                    // prevent base class to dispose native resources again (call Finalizer only)
                    base.Dispose(false);
                }
            }
        }
    };

    /// <summary>
    /// Editable material value which can be assigned by name.
    /// </summary>
    public class AssignableMaterialViewModel : EditableValueViewModel
    {
        private System.Windows.Input.ICommand m_AssignValueCommand;

        /// <summary>
        /// Gets the command AssignValue by default
        /// </summary>
        [DisplayName("AssignValue")]
        public System.Windows.Input.ICommand AssignValueCommand
        {
            get
            {
                return m_AssignValueCommand;
            }
            private set
            {
                if (value != null)
                {
                    // Assign command is owned and disposed the same way as other commands.
                    RegisterCommandDestroyer(command => this.AssignValueCommand = command);
                }
                System.Windows.Input.ICommand previous = m_AssignValueCommand;

                if (!ReferenceEquals(previous, value))
                {
                    this.m_AssignValueCommand = value;
                    this.RaisePropertyChanged("AssignValueCommand");

                    (previous as System.IDisposable)?.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public override JobSetup.Interop.MachineGroupSetup.StockSetupViewModel.Material Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                base.Value = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Enum.Parse is case sensitive here and throws for null, empty or unknown names, for
        /// example a name outside the Material list.
        /// </summary>
        private void OnAssignValueCommand(string value)
        {
            this.Value = (JobSetup.Interop.MachineGroupSetup.StockSetupViewModel.Material)System.Enum.Parse(
                typeof(JobSetup.Interop.MachineGroupSetup.StockSetupViewModel.Material), value);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    };
}
