/*
 * Exposes the editable settings of one safety zone (an enable flag, a shape, a rotation axis, an
 * angle step and a feed rate) as bindable properties, together with a list of offered rotation
 * axes and an open command. Each editor property and the command share one private setter pattern.
 * A non-null assignment registers a lambda with the base class that can later write back into that
 * property. A real change raises PropertyChanged by name, and only after that is the replaced
 * object disposed. The two nested classes tie the shape and axis enums to the shared enum property
 * editor and leave editing and teardown to their Assignable bases.
 */
namespace JobSetup.Interop.MachineGroupSetup
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Input;
    using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;

    public class SafetyZoneViewModel : ManagedUI.Interop.ViewModelBase4
    {
        #region Public enums
        /// <summary>
        /// Shape choices; Undefined is 0, so it is what an unset ShapeType holds. Enum.Parse in the
        /// assignable classes accepts either the name or its number as text, so "Cylindrical" and
        /// "2" both give Cylindrical.
        /// </summary>
        public enum ShapeType
        {
            Undefined = 0,
            Rectangular = 1,
            Cylindrical = 2,
            Spherical = 3,
            Wrap = 4,
        }

        /// <summary>
        /// Axis choices; FiveAxis is 0, so it is also the value of an unset RotationAxis rather
        /// than a separate empty entry.
        /// </summary>
        public enum RotationAxis
        {
            FiveAxis = 0,
            X = 1,
            Y = 2,
            Z = 3,
        }
        #endregion

        private bool m_IsDisposed;

        #region EnableSafetyZone
        private ManagedUI.Interop.EditableBoolViewModel m_EnableSafetyZone = null;

        #region NativeModelObserverImpl Support
        public ManagedUI.Interop.EditableBoolViewModel EnableSafetyZone
        {
            get
            {
                return this.m_EnableSafetyZone;
            }
            // Private, so only this class replaces the wrapper. A non-null value first registers a
            // lambda that writes into this property. If that lambda is later called with null, the
            // value fails the null check, so nothing is registered again, and the change is raised
            // and the old wrapper disposed. Each non-null assignment registers once more, so
            // duplicate lambdas can build up. A second null write finds the field already null and
            // does nothing.
            private set
            {
                if( value != null )
                {
                    this.RegisterPropertyDestroyer<ManagedUI.Interop.EditableBoolViewModel>(setter => { this.EnableSafetyZone = setter; });
                }

                // Reference comparison: assigning the instance already held raises nothing and
                // disposes nothing, so the property never ends up holding an object it has just
                // disposed.
                if( this.m_EnableSafetyZone != value)
                {
                    var previousValue = this.m_EnableSafetyZone;
                    this.m_EnableSafetyZone = value;
                    // The new value is stored before the event fires, so bound views read it. The
                    // old object stays alive until the Dispose call just below.
                    this.RaisePropertyChanged("EnableSafetyZone");

                    (previousValue as IDisposable)?.Dispose();
                }
            }
        }
        #endregion
        #endregion

        #region Shape
        /// <summary>
        /// Makes the property grid show the shape selector with the shared enum editor. All editing
        /// and teardown behaviour comes from ShapeTypeAssignable; this subclass only records that
        /// it was disposed.
        /// </summary>
        [Editor(typeof(ManagedUI.Interop.EditableEnumPropertyEditor), typeof(PropertyEditor))]
        public class EditableShapeTypeViewModel : ManagedUI.Interop.ShapeTypeAssignable
        {
            private bool m_IsDisposed;

            #region Dispose support
            /// <summary>
            /// Both paths forward the same flag to the base, which decides what each path tears
            /// down; only the disposing path sets the local flag.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing == true)
                {
                    this.m_IsDisposed = true;
                    base.Dispose(true);
                }
                else
                {
                    base.Dispose(false);
                }
            }
            #endregion
        }

        private EditableShapeTypeViewModel m_Shape = null;

        #region NativeModelObserverImpl Support
        public EditableShapeTypeViewModel Shape
        {
            get
            {
                return this.m_Shape;
            }
            // Same guarded setter as EnableSafetyZone, typed to the nested shape wrapper. The
            // lambda captures the property, not the field, so clearing it still goes through
            // change notification and disposal.
            private set
            {
                if( value != null )
                {
                    this.RegisterPropertyDestroyer<EditableShapeTypeViewModel>(setter => { this.Shape = setter; });
                }

                if( this.m_Shape != value)
                {
                    var previousValue = this.m_Shape;
                    this.m_Shape = value;
                    this.RaisePropertyChanged("Shape");

                    (previousValue as IDisposable)?.Dispose();
                }
            }
        }
        #endregion
        #endregion

        #region AxisOfRotation
        /// <summary>
        /// Same editor binding as the shape wrapper, for the rotation-axis enum.
        /// </summary>
        [Editor(typeof(ManagedUI.Interop.EditableEnumPropertyEditor), typeof(PropertyEditor))]
        public class EditableRotationAxisViewModel : ManagedUI.Interop.RotationAxisAssignable
        {
            private bool m_IsDisposed;

            #region Dispose support
            protected override void Dispose(bool disposing)
            {
                if (disposing == true)
                {
                    this.m_IsDisposed = true;
                    base.Dispose(true);
                }
                else
                {
                    base.Dispose(false);
                }
            }
            #endregion
        }

        private EditableRotationAxisViewModel m_AxisOfRotation = null;

        #region NativeModelObserverImpl Support
        public EditableRotationAxisViewModel AxisOfRotation
        {
            get
            {
                return this.m_AxisOfRotation;
            }
            // Same setter pattern for the axis wrapper; a replaced wrapper is disposed after
            // AxisOfRotation is raised.
            private set
            {
                if( value != null )
                {
                    this.RegisterPropertyDestroyer<EditableRotationAxisViewModel>(setter => { this.AxisOfRotation = setter; });
                }

                if( this.m_AxisOfRotation != value)
                {
                    var previousValue = this.m_AxisOfRotation;
                    this.m_AxisOfRotation = value;
                    this.RaisePropertyChanged("AxisOfRotation");

                    (previousValue as IDisposable)?.Dispose();
                }
            }
        }
        #endregion
        #endregion

        #region AngleStep
        private ManagedUI.Interop.EditableDoubleViewModel m_AngleStep = null;

        #region NativeModelObserverImpl Support
        public ManagedUI.Interop.EditableDoubleViewModel AngleStep
        {
            get
            {
                return this.m_AngleStep;
            }
            // Same pattern for the angle step. The previous double wrapper is disposed on
            // replacement, so callers must not keep using an instance after assigning a new one.
            private set
            {
                if( value != null )
                {
                    this.RegisterPropertyDestroyer<ManagedUI.Interop.EditableDoubleViewModel>(setter => { this.AngleStep = setter; });
                }

                if( this.m_AngleStep != value)
                {
                    var previousValue = this.m_AngleStep;
                    this.m_AngleStep = value;
                    this.RaisePropertyChanged("AngleStep");

                    (previousValue as IDisposable)?.Dispose();
                }
            }
        }
        #endregion
        #endregion

        #region FeedRate
        private ManagedUI.Interop.EditableDoubleViewModel m_FeedRate = null;

        #region NativeModelObserverImpl Support
        public ManagedUI.Interop.EditableDoubleViewModel FeedRate
        {
            get
            {
                return this.m_FeedRate;
            }
            // Same pattern for the feed rate, with the same disposal of the replaced wrapper.
            private set
            {
                if( value != null )
                {
                    this.RegisterPropertyDestroyer<ManagedUI.Interop.EditableDoubleViewModel>(setter => { this.FeedRate = setter; });
                }

                if( this.m_FeedRate != value)
                {
                    var previousValue = this.m_FeedRate;
                    this.m_FeedRate = value;
                    this.RaisePropertyChanged("FeedRate");

                    (previousValue as IDisposable)?.Dispose();
                }
            }
        }
        #endregion
        #endregion
        #region RotationAxis
        /// <summary>
        /// Plain sequence of offered axes. Unlike the wrapped properties, it registers no lambda
        /// and disposes nothing when it is replaced.
        /// </summary>
        private IEnumerable<RotationAxis> m_RotationAxes;
        public IEnumerable<RotationAxis> RotationAxes
        {
            get
            {
                return m_RotationAxes;
            }
            private set
            {
                // Reference check only. A new sequence with the same items still raises
                // RotationAxes, while changes inside the held collection raise nothing.
                if (m_RotationAxes != value)
                {
                    m_RotationAxes = value;
                    RaisePropertyChanged("RotationAxes");
                }
            }
        }
        #endregion
        #region OpenSafetyZone
        private ICommand m_OpenSafetyZoneCommand = null;

        [DisplayName("OpenSafetyZone")]
        public ICommand OpenSafetyZoneCommand
        {
            get
            {
                return this.m_OpenSafetyZoneCommand;
            }
            // The command goes through RegisterCommandDestroyer rather than the property path. The
            // old command is disposed only if it implements IDisposable.
            private set
            {
                if( value != null )
                {
                    RegisterCommandDestroyer(setter => { this.OpenSafetyZoneCommand = setter; });
                }

                if( this.m_OpenSafetyZoneCommand != value)
                {
                    var previousValue = this.m_OpenSafetyZoneCommand;
                    this.m_OpenSafetyZoneCommand = value;
                    this.RaisePropertyChanged("OpenSafetyZoneCommand");

                    (previousValue as IDisposable)?.Dispose();
                }
            }
        }
        #endregion

        #region Dispose support
        /// <summary>
        /// On the disposing path the guard leaves the flag true on repeat calls. Both branches
        /// forward to the base with the same argument.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (this.m_IsDisposed == false)
                {
                    this.m_IsDisposed = true;
                }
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
