/*
 * Declares the abstract editable wrappers for the safety-zone shape and rotation-axis enums, which
 * sit between the native bindable bases and the assignable classes. Each one adds an EnterKey
 * command slot cleared through the base command chain, a virtual enum Value backed by a plain
 * field, and editor state flags. None of these raise change notifications or write to the native
 * model. All teardown is left to the bindable base.
 */
namespace ManagedUI.Interop
{
    using System;
    using System.ComponentModel;
    using System.Windows.Input;

    /// <summary>
    /// ReferenceConverter declared here replaces the expandable converter declared on the bindable
    /// base when a converter is looked up for this type.
    /// </summary>
    [TypeConverter(typeof(ReferenceConverter))]
    public abstract class ShapeTypeEditableBase : NativeShapeBindableBase, IDisposable
    {
        #region Commands
        /// <summary>
        /// Protected and empty: instances come only from subclasses, and the base constructor has
        /// already marked the object as not disposed.
        /// </summary>
        protected ShapeTypeEditableBase()
        {
        }

        ICommand m_EnterKeyCommand = null;

        [DisplayName("EnterKey")]
        public ICommand EnterKeyCommand
        {
            get
            {
                return this.m_EnterKeyCommand;
            }
            // A non-null command registers a lambda that clears this property when the base runs
            // its command chain. Replacing one command with another raises EnterKeyCommand and
            // then disposes the previous command if it is disposable.
            private set
            {
                if( value != null )
                {
                    RegisterCommandDestroyer(setter => { this.EnterKeyCommand = setter; });
                }

                if( this.m_EnterKeyCommand != value)
                {
                    var previousValue = this.m_EnterKeyCommand;
                    this.m_EnterKeyCommand = value;
                    this.RaisePropertyChanged("EnterKeyCommand");

                    (previousValue as IDisposable)?.Dispose();
                }
            }
        }
        #endregion

        private JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.ShapeType m_Value;
        #region NativeModelObserverImpl Support
        /// <summary>
        /// Virtual and plain: setting it raises no PropertyChanged and writes nothing to the native
        /// model, so a bound view is not told when it changes.
        /// </summary>
        public virtual JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.ShapeType Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion

        #region Editor Support
        /// <summary>
        /// The editor state flags are plain auto-properties with no notification. They start false,
        /// so a new editor reads as disabled, unlocked, free of errors and without a value until
        /// someone sets them.
        /// </summary>
        public bool IsEnabled
        {
            get;
            set;
        }

        public bool IsHardLocked
        {
            get;
            set;
        }

        public bool IsSoftLocked
        {
            get;
            set;
        }

        public bool HasSyntaxError
        {
            get;
            set;
        }

        public bool HasValue
        {
            get;
            set;
        }
        #endregion

        #region Dispose support
        /// <summary>
        /// Holds nothing extra to release; it only keeps the chain from subclass overrides down to
        /// the bindable base teardown.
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

    /// <summary>
    /// Same converter choice as the shape base, for the rotation-axis editor.
    /// </summary>
    [TypeConverter(typeof(ReferenceConverter))]
    public abstract class RotationAxisEditableBase : NativeRotationAxisBindableBase, IDisposable
    {
        #region Commands
        protected RotationAxisEditableBase()
        {
        }

        ICommand m_EnterKeyCommand = null;

        [DisplayName("EnterKey")]
        public ICommand EnterKeyCommand
        {
            get
            {
                return this.m_EnterKeyCommand;
            }
            // Same guarded command setter as the shape editor's EnterKeyCommand.
            private set
            {
                if( value != null )
                {
                    RegisterCommandDestroyer(command => { this.EnterKeyCommand = command; });
                }

                if( this.m_EnterKeyCommand != value)
                {
                    var oldCommand = this.m_EnterKeyCommand;
                    this.m_EnterKeyCommand = value;
                    this.RaisePropertyChanged("EnterKeyCommand");

                    (oldCommand as IDisposable)?.Dispose();
                }
            }
        }
        #endregion

        private JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.RotationAxis m_Value;
        #region NativeModelObserverImpl Support
        /// <summary>
        /// Plain backing field as for shapes; an unset value reads as FiveAxis (0).
        /// </summary>
        public virtual JobSetup.Interop.MachineGroupSetup.SafetyZoneViewModel.RotationAxis Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion

        #region Editor Support
        public bool IsEnabled
        {
            get;
            set;
        }

        public bool IsHardLocked
        {
            get;
            set;
        }

        public bool IsSoftLocked
        {
            get;
            set;
        }

        public bool HasSyntaxError
        {
            get;
            set;
        }

        public bool HasValue
        {
            get;
            set;
        }
        #endregion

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
