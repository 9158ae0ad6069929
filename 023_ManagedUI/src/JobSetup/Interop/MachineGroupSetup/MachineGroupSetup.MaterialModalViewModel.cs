/*
 * Holds the editable fields of a material modal as child view models that the UI binds to: name,
 * description, density, hardness, hardness unit and ISO group. Each child property has a private
 * setter that follows the same steps. It registers a callback with the base class that can
 * reassign the property, swaps the field, raises PropertyChanged and then disposes the replaced
 * child, so this object owns its children. Two nested view models supply enum editing for the
 * hardness unit and ISO group, and HardnessUnits and ISOGroupValues provide their choice lists.
 * Dispose only sets a flag and leaves the rest to ModalViewModelBase.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Cnc.JobSetup.MachineGroupSetup.Observable;
using ManagedUI.Interop;

namespace JobSetup.Interop.MachineGroupSetup
{
    public class MaterialModalViewModel : ModalViewModelBase
    {
        private bool m_IsDisposed = false;

        /// <summary>
        /// Backing fields for the child view models. Each one is disposed by its setter when it is
        /// replaced with a different instance.
        /// </summary>
        private EditableStringViewModel m_MaterialName;
        private EditableStringViewModel m_MaterialDescription;
        private EditableDoubleViewModel m_Density;
        private EditableDoubleViewModel m_Hardness;
        private EditableHardnessUnitViewModel m_UnitOfHardness;
        private EditableISOGroupValueViewModel m_ValueOfISOGroup;

        /// <summary>
        /// Choice lists for the two enum editors. They can only be set through the private setters
        /// below.
        /// </summary>
        private System.Collections.Generic.IEnumerable<HardnessUnit> m_HardnessUnits;
        private System.Collections.Generic.IEnumerable<ISOGroupValue> m_ISOGroupValues;

        /// <summary>
        /// Provides a strongly-typed editing experience for a value of a property.
        /// </summary>
        [System.ComponentModel.Editor(typeof(ManagedUI.Interop.EditableEnumPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public class EditableHardnessUnitViewModel : ManagedUI.Interop.EditableEnumViewModelBase
        {
            /// <summary>
            /// Set on the first disposing call; later calls find it already true and only reach the
            /// base.
            /// </summary>
            private bool m_IsDisposed = false;

            /// <summary>
            /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
            /// </summary>
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected override void Dispose(bool disposing)
            {
                // The disposing and finalizer paths both end in the base Dispose with the same
                // flag value.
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
                        // In finally, so the base cleanup still runs if the flag step throws.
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

        /// <summary>
        /// Provides a strongly-typed editing experience for a value of a property.
        /// </summary>
        [System.ComponentModel.Editor(typeof(ManagedUI.Interop.EditableEnumPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public class EditableISOGroupValueViewModel : ManagedUI.Interop.AssignableValueViewModel
        {
            /// <summary>
            /// Same flag pattern as the hardness-unit editor, for an editor built on
            /// AssignableValueViewModel.
            /// </summary>
            private bool m_IsDisposed = false;

            /// <summary>
            /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
            /// </summary>
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected override void Dispose(bool disposing)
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
                        // The base call stays in finally, so AssignableValueViewModel cleanup
                        // always runs on the disposing path.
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

        /// <summary>
        /// Choices for UnitOfHardness. The members take the default values 0 to 3 in declared
        /// order, so a default HardnessUnit is HB.
        /// </summary>
        public enum HardnessUnit
        {
            HB,
            HRA,
            HRB,
            HRC
        }
        /// <summary>
        /// Undefined is explicitly 0, so an unset ISOGroupValue reads as Undefined. The rest follow
        /// as 1 to 6, from Steel to HardenedSteel.
        /// </summary>
        public enum ISOGroupValue
        {
            Undefined = 0,
            Steel,
            Stainless,
            CastIron,
            NonFerrous,
            Superalloy,
            HardenedSteel
        }

        #region Members

        /// <summary>
        /// Gets the material name.
        /// </summary>
        public EditableStringViewModel MaterialName
        {
            get
            {
                return m_MaterialName;
            }
            private set
            {
                // Registration happens on every non-null assignment and before the equality check.
                // Reassigning the same instance therefore adds another callback. If the registered
                // callback is invoked with null, it routes through this setter, which clears the
                // field and disposes the current child.
                if (value != null)
                    RegisterStringDestroyer(newValue => MaterialName = newValue);

                EditableStringViewModel oldValue = m_MaterialName;
                // A reference comparison: assigning the current instance again raises no
                // notification and disposes nothing.
                if (oldValue != value)
                {
                    m_MaterialName = value;
                    // The notification goes out before the old child is disposed, so bindings move
                    // to the new child while the old one is still usable.
                    RaisePropertyChanged("MaterialName");
                    // A null old value, as on the first assignment, is skipped. Any other replaced
                    // child is disposed here, so callers must not keep using it.
                    if (oldValue != null)
                        oldValue.Dispose();
                }
            }
        }
        /// <summary>
        /// Gets the material description.
        /// </summary>
        public EditableStringViewModel MaterialDescription
        {
            get
            {
                return m_MaterialDescription;
            }
            private set
            {
                // Same register, swap, notify, then dispose steps as MaterialName.
                if (value != null)
                    RegisterStringDestroyer(newValue => MaterialDescription = newValue);

                EditableStringViewModel oldValue = m_MaterialDescription;
                if (oldValue != value)
                {
                    m_MaterialDescription = value;
                    RaisePropertyChanged("MaterialDescription");
                    if (oldValue != null)
                        oldValue.Dispose();
                }
            }
        }
        /// <summary>
        /// Gets the density.
        /// </summary>
        public EditableDoubleViewModel Density
        {
            get
            {
                return m_Density;
            }
            private set
            {
                // Density uses the double variant of the registration but the same swap and
                // dispose order.
                if (value != null)
                    RegisterDoubleDestroyer(newValue => Density = newValue);

                EditableDoubleViewModel oldValue = m_Density;
                if (oldValue != value)
                {
                    m_Density = value;
                    RaisePropertyChanged("Density");
                    if (oldValue != null)
                        oldValue.Dispose();
                }
            }
        }
        /// <summary>
        /// Gets the hardness.
        /// </summary>
        public EditableDoubleViewModel Hardness
        {
            get
            {
                return m_Hardness;
            }
            private set
            {
                // Same steps as Density, for the hardness value itself.
                if (value != null)
                    RegisterDoubleDestroyer(newValue => Hardness = newValue);

                EditableDoubleViewModel oldValue = m_Hardness;
                if (oldValue != value)
                {
                    m_Hardness = value;
                    RaisePropertyChanged("Hardness");
                    if (oldValue != null)
                        oldValue.Dispose();
                }
            }
        }
        /// <summary>
        /// Gets the unitOfHardness.
        /// </summary>
        public EditableHardnessUnitViewModel UnitOfHardness
        {
            get
            {
                return m_UnitOfHardness;
            }
            private set
            {
                // Registers through the hardness-unit variant, so the callback takes an
                // EditableHardnessUnitViewModel.
                if (value != null)
                    RegisterHardnessUnitDestroyer(newValue => UnitOfHardness = newValue);

                EditableHardnessUnitViewModel oldValue = m_UnitOfHardness;
                if (oldValue != value)
                {
                    m_UnitOfHardness = value;
                    RaisePropertyChanged("UnitOfHardness");
                    if (oldValue != null)
                        oldValue.Dispose();
                }
            }
        }
        /// <summary>
        /// Gets the value of ISO Group.
        /// </summary>
        public EditableISOGroupValueViewModel ValueOfISOGroup
        {
            get
            {
                return m_ValueOfISOGroup;
            }
            private set
            {
                // Registers through the ISO-group variant; the swap and dispose steps match the
                // other setters.
                if (value != null)
                    RegisterISOGroupValueDestroyer(newValue => ValueOfISOGroup = newValue);

                EditableISOGroupValueViewModel oldValue = m_ValueOfISOGroup;
                if (oldValue != value)
                {
                    m_ValueOfISOGroup = value;
                    RaisePropertyChanged("ValueOfISOGroup");
                    if (oldValue != null)
                        oldValue.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets the HardnessUnits enumeration.
        /// </summary>
        public IEnumerable<HardnessUnit> HardnessUnits
        {
            get { return this.m_HardnessUnits; }
            private set
            {
                // Compares references, not contents: a new sequence with the same items still
                // raises HardnessUnits changed.
                if (this.m_HardnessUnits != value)
                {
                    this.m_HardnessUnits = value;
                    RaisePropertyChanged("HardnessUnits");
                }
            }
        }
        /// <summary>
        /// Gets the ISOGroupValues enumeration.
        /// </summary>
        public IEnumerable<ISOGroupValue> ISOGroupValues
        {
            get { return this.m_ISOGroupValues; }
            private set
            {
                // Same reference check as HardnessUnits. Nothing is disposed, because these are
                // plain sequences.
                if (this.m_ISOGroupValues != value)
                {
                    this.m_ISOGroupValues = value;
                    RaisePropertyChanged("ISOGroupValues");
                }
            }
        }

        #endregion

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Only the flag is handled here; the children are not disposed directly in this
            // method.
            if(disposing)
            {
                try
                {
                    if (!this.m_IsDisposed)
                    {
                        m_IsDisposed = true;
                    }
                }
                finally
                {
                    // The base call is in finally, so base cleanup runs whatever happens above.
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
