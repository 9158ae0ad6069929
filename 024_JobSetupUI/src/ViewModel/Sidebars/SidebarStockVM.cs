/*
 * Edits a stock tree item: its name, its stock and part colors, a stock geometry chosen from box,
 * cylinder and mesh editors, a separate mesh editor for the part geometry, and a plug list.
 * Setting CurrentStock resets all three stock editors to defaults, loads the stock geometry into
 * the matching editor and the part geometry into the part editor, and rebuilds Plugs with sync
 * off; then it announces a change to all properties. Edits in a stock editor, in the plug list or
 * in any plug call TrySaveGeometry, which rebuilds Geometry from the current editor. Edits in the
 * part editor call TrySavePartGeometry, which rebuilds PartGeometry.
 */
using JobSetupUI.Model;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Control.Geometry;
using JobSetupUI.View.Control.Utility;
using JobSetupUI.ViewModel.ModelTree;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Drawing;

namespace JobSetupUI.ViewModel.Sidebars
{
    class SidebarStockVM : BaseVM
    {
        #region Members
        /// <summary>
        /// While false, Plugs_CollectionChanged ignores changes, so reloading Plugs does not write
        /// the stock's plugs back into it.
        /// </summary>
        private bool isUpdatingPlugs = true;

        MeshControl meshControl = new MeshControl();
        BoxControl boxControl = new BoxControl();
        CylinderControl cylinderControl = new CylinderControl();

        private int selectedPlugIndex = -1;
        
        TreeItemStock currentStock;
        List<GeometryControlBasis> geometryControls;
        GeometryControlBasis currentGeometryView;
        /// <summary>
        /// This mesh editor is not in geometryControls, so the Is* switches never select it; it
        /// holds only the part geometry.
        /// </summary>
        MeshControl partGeometry;

        #endregion

        #region Properties

        public TreeItemStock CurrentStock
        {
            set
            {
                meshControl.Unit = value.JobSetupParent.Unit;
                // This relies on the constructor having created partGeometry.
                partGeometry.Unit = value.JobSetupParent.Unit;

                // Cleared before resetting the editors, so that if SetDefaults raises
                // GeometryChanged, both save methods see null and skip. The previous stock
                // therefore keeps its geometry instead of receiving defaults.
                currentStock = null;

                // reset everything
                geometryControls.ForEach(c => c.VM.SetDefaults());

                // From here on, saves triggered by loading reach the new stock.
                currentStock = value;

                // Update the values
                currentGeometryView = geometryControls.SingleOrDefault(t => t.VM.GeometryType == value.Geometry.GetType());
                currentGeometryView.VM.SetGeometry(currentStock.Geometry);

                PartGeometry.VM.SetGeometry(value.PartGeometry);

                // Update the plugs

                // prevents any changes during updating
                foreach (var plug in Plugs)
                    plug.PropertyChanged -= DockingFrame_PropertyChanged;

                // Clear runs with the flag still true; its Reset event matches no case, so only
                // TrySaveGeometry runs, for the new stock.
                Plugs.Clear();

                isUpdatingPlugs = false;

                // Update the stock values
                currentStock.Plugs.ToList().ForEach(p => Plugs.Add(new DockingFrameVM(p)));

                // Re-enabled before the wrappers are subscribed, so the next user edit is mirrored
                // into currentStock.Plugs.
                isUpdatingPlugs = true;

                // Register events again
                foreach (var plug in Plugs)
                    plug.PropertyChanged += DockingFrame_PropertyChanged;

                // The empty name means every property changed, so bindings refresh the directly
                // assigned fields as well.
                OnPropertyChanged(string.Empty);
            }
        }

        public ObservableCollection<DockingFrameVM> Plugs { get; set; }

        public GeometryControlBasis CurrentGeometryView
        {
            get
            {
                return currentGeometryView;
            }
            set
            {
                currentGeometryView = value;
                OnPropertyChanged("CurrentGeometryView");
            }
        }

        /// <summary>
        /// This is the editor shown for the part mesh; it is kept separate from
        /// CurrentGeometryView.
        /// </summary>
        public MeshControl PartGeometry
        {
            get
            {
                return partGeometry;
            }
            set
            {
                partGeometry = value;
                OnPropertyChanged("PartGeometry");
            }
        }

        public string Name
        {
            get
            {
                return currentStock.Name;
            }
            set
            {
                currentStock.Name = value;
            }
        }

        public Collection<DirectionVM> AvailableDirections { get; set; }

        /// <summary>
        /// Stored straight on the stock, with notification; PartColor below works the same way.
        /// </summary>
        public Color StockColor
        {
            get
            {
                return currentStock.StockColor;
            }
            set
            {
                currentStock.StockColor = value;
                OnPropertyChanged("StockColor");
            }
        }

        public Color PartColor
        {
            get
            {
                return currentStock.PartColor;
            }
            set
            {
                currentStock.PartColor = value;
                OnPropertyChanged("PartColor");
            }
        }

        

        /// <summary>
        /// Setting false is ignored. Setting true shows the box editor and overwrites the stock
        /// geometry with that editor's current values.
        /// </summary>
        public bool IsBox
        {
            get
            {
                return CurrentGeometryView is BoxControl;
            }
            set
            {
                if (value)
                {
                    CurrentGeometryView = boxControl;
                    TrySaveGeometry();
                }
            }
        }

        public bool IsCylinder
        {
            get
            {
                return CurrentGeometryView is CylinderControl;
            }
            set
            {
                if (value)
                {
                    CurrentGeometryView = cylinderControl;
                    TrySaveGeometry();
                }
            }
        }

        public bool IsMesh
        {
            get
            {
                return CurrentGeometryView is MeshControl;
            }
            set
            {
                if (value)
                {
                    CurrentGeometryView = meshControl;
                    TrySaveGeometry();
                }
            }
        }

        /// <summary>
        /// Changing the index also makes RemovePlugCommand re-check CanExecute.
        /// </summary>
        public int SelectedPlugIndex
        {
            get
            {
                return selectedPlugIndex;
            }
            set
            {
                selectedPlugIndex = value;
                OnPropertyChanged("SelectedPlugIndex");
                RemovePlugCommand.RaiseCanExecuteChanged();
            }
        }

        public DelegateCommand PickStockColorCommand { get; private set; }
        public DelegateCommand PickPartColorCommand { get; private set; }
        public DelegateCommand AddPlugCommand { get; private set; }
        public DelegateCommand RemovePlugCommand { get; private set; }

        #endregion

        #region Constructor


        /// <summary>
        /// Commands are created first because SelectedPlugIndex uses RemovePlugCommand. Stock
        /// editors save to Geometry, and the part editor saves to PartGeometry.
        /// </summary>
        public SidebarStockVM()
            : base()
        {
            SetUpCommands();

            geometryControls = new List<GeometryControlBasis>() { meshControl, boxControl, cylinderControl };
            foreach (var control in geometryControls)
                control.VM.GeometryChanged += (a, b) => TrySaveGeometry();

            AvailableDirections = LoadAvailableDirections();

            partGeometry = new MeshControl();
            partGeometry.VM.GeometryChanged += (a, b) => TrySavePartGeometry();

            // Initialize the default VMs
            Plugs = new ObservableCollection<DockingFrameVM>();
            Plugs.CollectionChanged += Plugs_CollectionChanged;


        }

        

        private void SetUpCommands()
        {
            PickStockColorCommand = new DelegateCommand(PickStockColorCommand_Execute);
            PickPartColorCommand = new DelegateCommand(PickPartColorCommand_Execute);
            AddPlugCommand = new DelegateCommand(AddPlugCommand_Execute);
            RemovePlugCommand = new DelegateCommand(RemovePlugCommand_Execute, RemovePlugCommand_CanExecute);
        }

        /// <summary>
        /// The collection handler inserts the frame into the stock at the last index; it is then
        /// selected.
        /// </summary>
        private void AddPlugCommand_Execute(object args)
        {
            Plugs.Add(new DockingFrameVM());
            SelectedPlugIndex = Plugs.Count - 1;
        }

        /// <summary>
        /// With 2 plugs, removing index 1 selects 0, and removing index 0 keeps 0. Removing the
        /// last remaining plug sets -1, which disables the command.
        /// </summary>
        private void RemovePlugCommand_Execute(object args)
        {
            int index = SelectedPlugIndex;
            Plugs.RemoveAt(SelectedPlugIndex);
            if (index == 0 && Plugs.Count > 0)
                SelectedPlugIndex = 0;
            else
                SelectedPlugIndex = index - 1;
        }

        /// <summary>
        /// True only when a plug is selected.
        /// </summary>
        private bool RemovePlugCommand_CanExecute(object args)
        {
            if (SelectedPlugIndex == -1)
                return false;

            return true;
        }


        private void PickStockColorCommand_Execute(object args)
        {
            var c = Utils.PickColor(StockColor);
            StockColor = c;
        }

        /// <summary>
        /// Opens the picker with the current part color; the result is stored through the PartColor
        /// setter.
        /// </summary>
        private void PickPartColorCommand_Execute(object args)
        {
            PartColor = Utils.PickColor(PartColor);
        }

        /// <summary>
        /// Mirrors one-item adds and removes into currentStock.Plugs at the same index, then saves.
        /// Any other action, such as Reset from Clear, only saves.
        /// </summary>
        private void Plugs_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // save everything
            if (isUpdatingPlugs)
            {
                switch (e.Action)
                {
                    case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                        DockingFrameVM n = (DockingFrameVM)e.NewItems[0];
                        n.PropertyChanged += DockingFrame_PropertyChanged;

                        // add it in between the other values
                        currentStock.Plugs.Insert(e.NewStartingIndex, n.DockingFrame);
                        break;
                    case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                        ((DockingFrameVM)e.OldItems[0]).PropertyChanged -= DockingFrame_PropertyChanged;
                        currentStock.Plugs.RemoveAt(e.OldStartingIndex);
                        break;
                }
                TrySaveGeometry();
            }
        }

        /// <summary>
        /// Any plug property edit causes the stock geometry to be rebuilt and reassigned.
        /// </summary>
        private void DockingFrame_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TrySaveGeometry();
        }

        private Collection<DirectionVM> LoadAvailableDirections()
        {
            return new Collection<DirectionVM>(new List<DirectionVM>() { new DirectionVM("X+", 1, 0, 0), 
                                                                            new DirectionVM("X-", -1, 0, 0),
                                                                            new DirectionVM("Y+", 0, 1, 0),
                                                                            new DirectionVM("Y-", 0, -1, 0),
                                                                            new DirectionVM("Z+", 0, 0, 1),
                                                                            new DirectionVM("Z-", 0, 0, -1) });
        }

        /// <summary>
        /// Skips while no stock or no editor is set. An exception from CreateGeometry is swallowed,
        /// leaving the previous Geometry in place.
        /// </summary>
        private void TrySaveGeometry()
        {
            try
            {
                if (currentGeometryView != null && currentStock != null)
                {
                    GeometryBase geo = CurrentGeometryView.VM.CreateGeometry();
                    currentStock.Geometry = geo;
                }
            }
            catch
            {
                // let it stop and don't do anything
            }
        }

        /// <summary>
        /// Uses the same guard as TrySaveGeometry, so part edits are not saved while no stock
        /// editor is current; it builds only from partGeometry.
        /// </summary>
        private void TrySavePartGeometry()
        {
            try
            {
                if (currentGeometryView != null && currentStock != null)
                {
                    GeometryBase geo = partGeometry.VM.CreateGeometry();
                    currentStock.PartGeometry = geo;
                }
            }
            catch
            {
                // let it stop and don't do anything
            }
        }

        #endregion
    }

}
