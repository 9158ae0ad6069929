/*
 * Exposes stock setup state as a view model for data binding. Each child view model and command
 * sits behind a private setter. For a non-null value, that setter registers a callback that feeds
 * values back through the same setter, then swaps the field, raises PropertyChanged and disposes
 * the replaced object. Passing null through any such setter therefore releases the current child.
 * StockSource is recomputed from the first entry of StockReferences when the collection changes.
 * Dispose marks the view model disposed and then always lets the base class finish its own
 * disposal.
 */
namespace JobSetup.Interop.MachineGroupSetup
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;
    using Cnc.JobSetup.MachineGroupSetup.Observable;
    using ManagedUI.Interop;
    using ZalvoBex.Interop.Toolpath;

    /// <summary>
    /// View model of the stock setup.
    /// </summary>
    public class StockSetupViewModel : ManagedUI.Interop.StockSetupModelBase
    {
        /// <summary>
        /// Enumeration of materials.
        /// </summary>
        public enum Material {
            /// <summary>
            /// level1 metal
            /// </summary> 
            MetalLevel1,
            /// <summary> 
            /// level2 metal
            /// </summary>
            MetalLevel2,
            /// <summary> 
            /// level3 metal
            /// </summary>
            MetalLevel3,
            /// <summary>
            /// level4 metal
            /// </summary>
            MetalLevel4,
            /// <summary>
            /// level5 metal
            /// </summary>
            MetalLevel5,
            /// <summary>
            /// level6 metal
            /// </summary>
            MetalLevel6,
            /// <summary>
            /// level7 metal
            /// </summary>
            MetalLevel7,
            /// <summary> 
            /// level1 plastic
            /// </summary>
            PlasticLevel1,
            /// <summary> 
            /// level2 plastic
            /// </summary>
            PlasticLevel2,
            /// <summary> 
            /// level3 plastic
            /// </summary>
            PlasticLevel3,
            /// <summary>
            /// level4 plastic
            /// </summary>
            PlasticLevel4,
            /// <summary>
            /// level5 plastic
            /// </summary>
            PlasticLevel5,
            /// <summary>
            /// level6 plastic
            /// </summary>
            PlasticLevel6,
            /// <summary>
            /// level7 plastic
            /// </summary>
            PlasticLevel7,
            /// <summary> 
            /// level1 glass 
            /// </summary>  
            GlassLevel1,
            /// <summary>
            /// level2 glass
            /// </summary>
            GlassLevel2,
            /// <summary>
            /// level3 glass
            /// </summary>
            GlassLevel3,
            /// <summary>
            /// level4 glass
            /// </summary>
            GlassLevel4,
            /// <summary>
            /// level5 glass
            /// </summary>
            GlassLevel5,
            /// <summary>
            /// level6 glass
            /// </summary>
            GlassLevel6,
            /// <summary>
            /// level7 glass
            /// </summary>
            GlassLevel7,
        };

        /// <summary>
        /// Latched to true by OnDispose; nothing here clears it, so repeated disposal leaves it
        /// true.
        /// </summary>
        private bool m_IsDisposed;
        /// <summary>
        /// Owned by this view model: the StockReferences setter disposes the previous collection
        /// whenever a different instance, or null, is assigned.
        /// </summary>
        private StockReferenceCollection m_StockReferences;
        /// <summary>
        /// Like the other child view models below, owned here and disposed by its setter when
        /// replaced.
        /// </summary>
        private ToolpathPlaneSelectionViewModel m_StockPlane;
        private EditableDoubleViewModel m_Distance;
        private EditableDoubleViewModel m_Tolerance;
        private EditableMaterialViewModel m_RenderMaterialAs;
        private EditableBoolViewModel m_ShowWireframeEntities;
        private EditableBoolViewModel m_ShowStockPlane;
        private EngineeringInformationViewModel m_EngineeringInformation;
        /// <summary>
        /// Plain enum value: compared by value and never disposed, unlike the owned child objects
        /// above.
        /// </summary>
        private StockReferenceViewModel.Source m_StockSource;
        /// <summary>
        /// Only swapped by reference; this class never disposes or enumerates it.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Material> m_Materials;
        /// <summary>
        /// Command fields are released on replacement only if the command object also implements
        /// IDisposable.
        /// </summary>
        private ICommand m_ResetStockCommand;
        private ICommand m_AddFromBoundingBoxCommand;
        private ICommand m_AddFromFileCommand;
        private ICommand m_AddFromSelectionCommand;
        private ICommand m_EditSelectionCommand;
        private ICommand m_SelectStockColorCommand;

        /// <summary>
        /// Provide access to a collection of stock references
        /// </summary>
        public ManagedUI.Interop.StockReferenceCollection StockReferences
        {
            get
            {
                return m_StockReferences;
            }
            private set
            {
                // Only a non-null value registers the callback; the callback re-enters this
                // setter, so calling it with null releases whatever collection is current at that
                // time.
                if (value != null)
                {
                    // Registration comes before the reference check, so it is added on every
                    // non-null assignment, including one that repeats the current instance.
                    this.RegisterStockReferenceCollectionDestroyer(stockReferences => this.StockReferences = stockReferences);
                }
                var originalInstance = this.m_StockReferences;
                // Assigning the instance already held is a no-op: no event is raised and nothing
                // is disposed.
                if (Object.ReferenceEquals(originalInstance, value) == false)
                {
                    var instance = this.m_StockReferences;
                    this.m_StockReferences = value;
                    // The new instance is stored and announced before the old one is disposed, so
                    // listeners reacting to the event read the new value rather than a disposed
                    // object.
                    RaisePropertyChanged("StockReferences");
                    // Null-conditional because fields start null; for example, assigning A and
                    // then B disposes nothing on A and disposes A only when B arrives.
                    instance?.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Gets the plane of the stock.
        /// </summary>
        public ToolpathPlaneSelectionViewModel StockPlane
        {
            get
            {
                return m_StockPlane;
            }
            private set
            {
                if (value != null)
                {
                    // Same ownership pattern as StockReferences, with its own registration
                    // callback for plane selections.
                    this.RegisterToolpathPlaneSelectionDestroyer(stockPlane => this.StockPlane = stockPlane);
                }
                var originalInstance = this.m_StockPlane;
                if (Object.ReferenceEquals(originalInstance, value) == false)
                {
                    var instance = this.m_StockPlane;
                    this.m_StockPlane = value;
                    RaisePropertyChanged("StockPlane");
                    instance?.Dispose();
                }
            }
        }

        /// <summary>
        /// Distance of stock plane
        /// </summary>
        public EditableDoubleViewModel Distance
        {
            get
            {
                return m_Distance;
            }
            private set
            {
                if (value != null)
                {
                    // Distance and Tolerance both use the double-value registration, each with a
                    // lambda bound to its own property, so resetting one does not touch the other.
                    this.RegisterEditableDoubleDestroyer(distance => this.Distance = distance);
                }
                var originalInstance = this.m_Distance;
                if (Object.ReferenceEquals(originalInstance, value) == false)
                {
                    var instance = this.m_Distance;
                    this.m_Distance = value;
                    RaisePropertyChanged("Distance");
                    instance?.Dispose();
                }
            }
        }

        /// <summary>
        /// The tolerance to derive 2d geometry from 3d entities
        /// </summary>
        public EditableDoubleViewModel Tolerance
        {
            get
            {
                return m_Tolerance;
            }
            private set
            {
                if (value != null)
                {
                    this.RegisterEditableDoubleDestroyer(tolerance => this.Tolerance = tolerance);
                }
                var originalInstance = this.m_Tolerance;
                if (Object.ReferenceEquals(originalInstance, value) == false)
                {
                    var instance = this.m_Tolerance;
                    this.m_Tolerance = value;
                    RaisePropertyChanged("Tolerance");
                    instance?.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Gets the material of the stock.
        /// </summary>
        public EditableMaterialViewModel RenderMaterialAs
        {
            get
            {
                return m_RenderMaterialAs;
            }
            private set
            {
                if (value != null)
                {
                    // Replacing the material editor disposes the previous
                    // EditableMaterialViewModel, whose own Dispose runs down its base chain.
                    this.RegisterEditableMaterialDestroyer(material => this.RenderMaterialAs = material);
                }
                var originalInstance = this.m_RenderMaterialAs;
                if (Object.ReferenceEquals(originalInstance, value) == false)
                {
                    var instance = this.m_RenderMaterialAs;
                    this.m_RenderMaterialAs = value;
                    RaisePropertyChanged("RenderMaterialAs");
                    instance?.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Show wireframe edges of solids and faces.
        /// </summary>
        public EditableBoolViewModel ShowWireframeEntities
        {
            get
            {
                return m_ShowWireframeEntities;
            }
            private set
            {
                if (value != null)
                {
                    // The two bool view models share one registration method but keep separate
                    // callbacks bound to their own properties.
                    this.RegisterEditableBoolDestroyer(showWireframe => this.ShowWireframeEntities = showWireframe);
                }
                var originalInstance = this.m_ShowWireframeEntities;
                if (Object.ReferenceEquals(originalInstance, value) == false)
                {
                    var instance = this.m_ShowWireframeEntities;
                    this.m_ShowWireframeEntities = value;
                    RaisePropertyChanged("ShowWireframeEntities");
                    instance?.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Gets whether the stock plane should be shown.
        /// </summary>
        public EditableBoolViewModel ShowStockPlane
        {
            get
            {
                return m_ShowStockPlane;
            }
            private set
            {
                if (value != null)
                {
                    this.RegisterEditableBoolDestroyer(showStockPlane => this.ShowStockPlane = showStockPlane);
                }
                var originalInstance = this.m_ShowStockPlane;
                if (Object.ReferenceEquals(originalInstance, value) == false)
                {
                    var instance = this.m_ShowStockPlane;
                    this.m_ShowStockPlane = value;
                    RaisePropertyChanged("ShowStockPlane");
                    instance?.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Gets engineering information used by the drawing system
        /// </summary>
        public EngineeringInformationViewModel EngineeringInformation
        {
            get
            {
                return m_EngineeringInformation;
            }
            private set
            {
                if (value != null)
                {
                    // Same owned-child rule; a replaced EngineeringInformation instance is
                    // disposed only after the change event.
                    this.RegisterEngineeringInformationDestroyer(information => this.EngineeringInformation = information);
                }
                var originalInstance = this.m_EngineeringInformation;
                if (Object.ReferenceEquals(originalInstance, value) == false)
                {
                    var instance = this.m_EngineeringInformation;
                    this.m_EngineeringInformation = value;
                    RaisePropertyChanged("EngineeringInformation");
                    instance?.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets the source that is used to define the stock.
        /// </summary> 
        public StockReferenceViewModel.Source StockSource
        {
            get
            {
                return m_StockSource;
            }
            private set
            {
                // Compared by value, not by reference; no callback is registered, nothing is
                // disposed, and PropertyChanged fires only when the source actually changes.
                if (m_StockSource != value)
                {
                    m_StockSource = value;
                    RaisePropertyChanged("StockSource");
                }
            }
        }

        /// <summary>
        /// Provide access to a list of materials
        /// </summary> 
        public System.Collections.Generic.IEnumerable<Material> Materials
        {
            get
            {
                return m_Materials;
            }
            private set
            {
                // Reference comparison: a new sequence holding the same materials still counts as
                // a change and raises the event; the old sequence is dropped without disposal.
                if (!ReferenceEquals(this.m_Materials, value))
                {
                    this.m_Materials = value;
                    this.RaisePropertyChanged("Materials");
                }
            }
        }
        
        /// <summary>
        /// Gets the command Reset Stock by default
        /// </summary>
        [DisplayName("ResetStock")]
        public System.Windows.Input.ICommand ResetStockCommand
        {
            get
            {
                return m_ResetStockCommand;
            }
            private set
            {
                // Each command registers a lambda that targets its own property, so calling it
                // with null clears only this command.
                if (value != null)
                {
                    RegisterCommandDestroyer(command => this.ResetStockCommand = command);
                }
                // The current command is captured before the field is overwritten so it can still
                // be released afterwards.
                ICommand currentCommand = m_ResetStockCommand;
                if (!ReferenceEquals(currentCommand, value))
                {
                    ICommand oldCommand;
                    oldCommand = currentCommand;

                    // Stored and announced before the old command is released, matching the order
                    // of the child view model setters.
                    this.m_ResetStockCommand = value;
                    this.RaisePropertyChanged("ResetStockCommand");

                    (oldCommand as System.IDisposable)?.Dispose();
                    oldCommand = null;
                }
            }
        }

        /// <summary>
        /// Gets the command AddFromBoundingBox by default
        /// </summary>
        [DisplayName("AddFromBoundingBox")]
        public System.Windows.Input.ICommand AddFromBoundingBoxCommand
        {
            get
            {
                return m_AddFromBoundingBoxCommand;
            }
            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(command => this.AddFromBoundingBoxCommand = command);
                }
                ICommand currentCommand = m_AddFromBoundingBoxCommand;
                // Same replacement rule as ResetStockCommand: the same instance does nothing,
                // while a different instance or null releases the old one if it implements
                // IDisposable.
                if (!ReferenceEquals(currentCommand, value))
                {
                    ICommand oldCommand;
                    oldCommand = currentCommand;

                    this.m_AddFromBoundingBoxCommand = value;
                    this.RaisePropertyChanged("AddFromBoundingBoxCommand");

                    (oldCommand as System.IDisposable)?.Dispose();
                    oldCommand = null;
                }
            }
        }

        /// <summary>
        /// Gets the command AddFromFile by default
        /// </summary>
        [DisplayName("AddFromFile")]
        public System.Windows.Input.ICommand AddFromFileCommand
        {
            get
            {
                return m_AddFromFileCommand;
            }
            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(command => this.AddFromFileCommand = command);
                }
                ICommand currentCommand = m_AddFromFileCommand;
                if (!ReferenceEquals(currentCommand, value))
                {
                    ICommand oldCommand;
                    oldCommand = currentCommand;

                    this.m_AddFromFileCommand = value;
                    this.RaisePropertyChanged("AddFromFileCommand");

                    (oldCommand as System.IDisposable)?.Dispose();
                    oldCommand = null;
                }
            }
        }

        /// <summary>
        /// Gets the command AddFromSelection by default
        /// </summary>
        [DisplayName("AddFromSelection")]
        public System.Windows.Input.ICommand AddFromSelectionCommand
        {
            get
            {
                return m_AddFromSelectionCommand;
            }
            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(command => this.AddFromSelectionCommand = command);
                }
                ICommand currentCommand = m_AddFromSelectionCommand;
                if (!ReferenceEquals(currentCommand, value))
                {
                    ICommand oldCommand;
                    oldCommand = currentCommand;

                    this.m_AddFromSelectionCommand = value;
                    this.RaisePropertyChanged("AddFromSelectionCommand");

                    (oldCommand as System.IDisposable)?.Dispose();
                    oldCommand = null;
                }
            }
        }

        /// <summary>
        /// Gets the command EditSelection by default
        /// </summary>
        [DisplayName("EditSelection")]
        public System.Windows.Input.ICommand EditSelectionCommand
        {
            get
            {
                return m_EditSelectionCommand;
            }
            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(command => this.EditSelectionCommand = command);
                }
                ICommand currentCommand = m_EditSelectionCommand;
                if (!ReferenceEquals(currentCommand, value))
                {
                    ICommand oldCommand;
                    oldCommand = currentCommand;

                    this.m_EditSelectionCommand = value;
                    this.RaisePropertyChanged("EditSelectionCommand");

                    (oldCommand as System.IDisposable)?.Dispose();
                    oldCommand = null;
                }
            }
        }

        /// <summary>
        /// Gets the command SelectStockColor by default
        /// </summary>
        [DisplayName("SelectStockColor")]
        public System.Windows.Input.ICommand SelectStockColorCommand
        {
            get
            {
                return m_SelectStockColorCommand;
            }
            private set
            {
                if (value != null)
                {
                    // Last of the six command setters; each follows the same capture, store,
                    // notify and release order.
                    RegisterCommandDestroyer(command => this.SelectStockColorCommand = command);
                }
                ICommand currentCommand = m_SelectStockColorCommand;
                if (!ReferenceEquals(currentCommand, value))
                {
                    ICommand oldCommand;
                    oldCommand = currentCommand;

                    this.m_SelectStockColorCommand = value;
                    this.RaisePropertyChanged("SelectStockColorCommand");

                    (oldCommand as System.IDisposable)?.Dispose();
                    oldCommand = null;
                }
            }
        }

        /// <summary>
        /// Only latches the disposed flag; it does not itself clear or dispose any of the
        /// properties above.
        /// </summary>
        private void OnDispose()
        {
            // The guard makes a second call a no-op, keeping the flag true.
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// Keeps StockSource in step with the collection, so the first reference decides the source
        /// for the whole stock. It reads StockReferences directly, ignores sender and e, and
        /// expects the collection to be non-null when the event fires.
        /// </summary>
        private void OnStockReferencesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Example: with three references whose first is defined by some source S, StockSource
            // becomes S; with none it falls back to Undefined. Because this goes through the
            // setter, an unchanged result raises no event.
            this.StockSource = this.StockReferences.Count > 0 
                ? this.StockReferences[0].DefineStockBy
                : StockReferenceViewModel.Source.Undefined;
        }

        /// <summary>
        /// Explicit disposal runs this class's cleanup first; the finalizer path skips it and only
        /// forwards to the base, since managed objects must not be touched there.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.OnDispose();
                }
                finally
                {
                    // Placed in finally so the base class is disposed even if OnDispose throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: only the base class runs, with disposing false.
                base.Dispose(false);
            }
        }

        /// <summary>Provide an editor for EditableMaterialViewModel instances.</summary>
        [System.ComponentModel.Editor(typeof(ManagedUI.Interop.EditableEnumPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public class EditableMaterialViewModel : ManagedUI.Interop.AssignableMaterialViewModel
        {
            /// <summary>
            /// Disposal flag for the nested editor, latched only by its OnDispose.
            /// </summary>
            private bool m_IsDisposed;
            /// <summary>
            /// Disposing the List.
            /// </summary>
            private void OnDispose()
            {
                if (!m_IsDisposed)
                {
                    m_IsDisposed = true;
                }
            }

            /// <summary>
            /// Same two-path disposal as the outer view model. On the explicit path, the base chain
            /// ends in ViewModelBase3. That class clears the registered command and property
            /// callbacks, resets the native model, then disposes its observer and model handles.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        this.OnDispose();
                    }
                    finally
                    {
                        // The finally block guarantees the base chain runs even if the local
                        // cleanup throws.
                        base.Dispose(true);
                    }
                }
                else
                {
                    // The chain reaches ViewModelBase3, whose Dispose(bool) acts only when
                    // disposing is true, so finalization releases no managed state here.
                    base.Dispose(false);
                }
            }
        };
    };
}
