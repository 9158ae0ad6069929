/*
 * Adds an editable-value view model layer on top of the feed-calculation view model base, plus a
 * subclass whose command parses a string into a FeedCalculationSource value. Each command property
 * setter registers itself with the base through RegisterCommandDestroyer, so the base cleanup can
 * later set it to null and dispose the old command. The flag properties are plain auto-properties
 * marshaled as one-byte bools. Value is stored in m_Value in this class but in a separate
 * auto-property in the subclass. Disposal of both classes ends in the base Dispose(bool).
 */
using JobSetup.Interop.MachineGroupSetup;
using ManagedUI.Interop;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ReferenceConverter))]
    public abstract class EditableValueViewModelBase : FeedCalculationSourceViewModelBase, IDisposable
    {
        ICommand m_EnterKeyCommand;

        [System.ComponentModel.DisplayName("EnterKey")]
        public ICommand EnterKeyCommand
        {
            get { return m_EnterKeyCommand; }
            private set
            {
                // Each non-null assignment adds one more setter to the base command chain. When
                // cleanup invokes the chain with null, the first call clears and disposes the
                // command, and later calls find the field already null and do nothing.
                if (value != null)
                    RegisterCommandDestroyer(command => EnterKeyCommand = command);

                var __old_command__ = m_EnterKeyCommand;
                if (__old_command__ != value)
                {
                    // The field is swapped and PropertyChanged is raised before the old command is
                    // disposed, so listeners see the new command first. Assigning the instance
                    // already held changes nothing.
                    var __to_dispose__ = __old_command__;
                    m_EnterKeyCommand = value;
                    RaisePropertyChanged("EnterKeyCommand");
                    (__to_dispose__ as IDisposable)?.Dispose();
                }
            }
        }

        JobSetup.Interop.MachineGroupSetup.ToolSettingsViewModel.FeedCalculationSource m_Value;
        public virtual JobSetup.Interop.MachineGroupSetup.ToolSettingsViewModel.FeedCalculationSource Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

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
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The empty try puts the base call in a finally block. The base Dispose(bool) does
            // work only for true, so the false path ends there.
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }

            try
            {
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    public class AssignableFeedCalculationViewModel : EditableValueViewModelBase
    {
        ICommand m_AssignValueCommand;

        [System.ComponentModel.DisplayName("AssignValue")]
        public ICommand AssignValueCommand
        {
            get { return m_AssignValueCommand; }
            private set
            {
                if (value != null)
                    RegisterCommandDestroyer(command => AssignValueCommand = command);

                var __old_command__ = m_AssignValueCommand;
                if (__old_command__ != value)
                {
                    var __to_dispose__ = __old_command__;
                    m_AssignValueCommand = value;
                    RaisePropertyChanged("AssignValueCommand");
                    (__to_dispose__ as IDisposable)?.Dispose();
                }
            }
        }

        /// <summary>
        /// This override keeps its own storage, so on this type Value never reads or writes the
        /// base m_Value.
        /// </summary>
        public override JobSetup.Interop.MachineGroupSetup.ToolSettingsViewModel.FeedCalculationSource Value { get; set; }

        void OnAssignValueCommand(string value)
        {
            // Enum.Parse is case-sensitive here and accepts a member name or a numeric string. For
            // example, "3" yields the value 3 even if no member has it. An unknown name throws
            // ArgumentException, and null throws ArgumentNullException.
            Value = (JobSetup.Interop.MachineGroupSetup.ToolSettingsViewModel.FeedCalculationSource)Enum.Parse(typeof(JobSetup.Interop.MachineGroupSetup.ToolSettingsViewModel.FeedCalculationSource), value);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }

            // This calls the EditableValueViewModelBase override, which passes false on to the
            // feed-calculation base.
            base.Dispose(false);
        }
    }
}
