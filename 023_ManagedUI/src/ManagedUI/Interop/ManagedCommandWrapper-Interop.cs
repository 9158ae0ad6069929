/*
 * Adds an AssignValue command slot to the shape and rotation-axis editable bases, along with a way
 * to set the enum value from its text. The two classes are identical apart from the enum type. The
 * command setter follows the register, notify, then dispose pattern of the bases. Value is
 * overridden as an auto-property, and Dispose only forwards to the base, where the destroyers and
 * native handles are handled.
 */
namespace ManagedUI.Interop
{
    using System;
    using System.ComponentModel;
    using System.Windows.Input;

    public class ShapeTypeAssignable : ShapeTypeEditableBase
    {
        private ICommand m_AssignValueCommand = null;

        [DisplayName("AssignValue")]
        public ICommand AssignValueCommand
        {
            get
            {
                return this.m_AssignValueCommand;
            }
            // A non-null command adds a lambda to the base command chain. When Dispose(true) calls
            // that chain with null, this setter runs, announces the change and disposes the old
            // command.
            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(command => { this.AssignValueCommand = command; });
                }

                if (this.m_AssignValueCommand != value)
                {
                    var oldCommand = this.m_AssignValueCommand;
                    this.m_AssignValueCommand = value;
                    this.RaisePropertyChanged("AssignValueCommand");

                    (oldCommand as IDisposable)?.Dispose();
                }
            }
        }

        /// <summary>
        /// The auto-property has its own storage, so reads and writes here do not touch the m_Value
        /// field declared in ShapeTypeEditableBase.
        /// </summary>
        public override JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.ShapeType Value
        {
            get;
            set;
        }

        /// <summary>
        /// Enum.Parse is case-sensitive here and takes a name or numeric text. "Spherical" and "3"
        /// both give Spherical, and a number outside the declared members, such as "9", comes back
        /// as an undeclared value. An unknown or empty name throws ArgumentException and null
        /// throws ArgumentNullException, and in both cases Value keeps its old value.
        /// </summary>
        private void OnAssignValueCommand(string value)
        {
            this.Value = (JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.ShapeType)Enum.Parse(typeof(JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.ShapeType), value);
        }

        #region Dispose support
        /// <summary>
        /// Adds no cleanup of its own; both paths pass straight to the editable base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }

    public class RotationAxisAssignable : RotationAxisEditableBase
    {
        private ICommand m_AssignValueCommand = null;

        [DisplayName("AssignValue")]
        public ICommand AssignValueCommand
        {
            get
            {
                return this.m_AssignValueCommand;
            }
            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(command => { this.AssignValueCommand = command; });
                }

                if (this.m_AssignValueCommand != value)
                {
                    var oldCommand = this.m_AssignValueCommand;
                    this.m_AssignValueCommand = value;
                    this.RaisePropertyChanged("AssignValueCommand");

                    (oldCommand as IDisposable)?.Dispose();
                }
            }
        }

        public override JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.RotationAxis Value
        {
            get;
            set;
        }

        /// <summary>
        /// Same parsing for axes: "Z" or "3" gives Z, and an unknown name throws before Value is
        /// assigned.
        /// </summary>
        private void OnAssignValueCommand(string value)
        {
            this.Value = (JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.RotationAxis)Enum.Parse(typeof(JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.RotationAxis), value);
        }

        #region Dispose support
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
