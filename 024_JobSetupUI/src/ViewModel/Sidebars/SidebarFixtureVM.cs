/*
 * Edits a fixture tree item: its name, its color, a geometry chosen from box, cylinder and mesh
 * editors, and two docking-frame lists, plugs and sockets. Setting CurrentFixture loads the
 * fixture's geometry into the matching editor and rebuilds Plugs and Sockets with the sync flags
 * off, then announces a change to every property. From then on, edits flow back into the fixture.
 * Adds and removes in either list are mirrored at the same index, and each editor change,
 * docking-frame property change or shape switch calls TrySaveGeometry, which rebuilds the
 * fixture's Geometry from the current editor. CurrentFixture has to be set before Name or Color
 * are read or written, because they use currentFixture directly.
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
    class SidebarFixtureVM : BaseVM
    {
        #region Members

        /// <summary>
        /// While false, Plugs_CollectionChanged ignores list changes, so reloading Plugs from the
        /// fixture neither inserts each plug into the fixture a second time nor subscribes it
        /// twice; it starts true so user edits are mirrored.
        /// </summary>
        private bool isUpdatingPlugs = true;
        private bool isUpdatingSockets = true;

        /// <summary>
        /// One editor instance per shape, reused for every fixture; the IsBox, IsCylinder and
        /// IsMesh setters switch between these same objects, so each keeps its last values.
        /// </summary>
        MeshControl meshControl = new MeshControl();
        BoxControl boxControl = new BoxControl();
        CylinderControl cylinderControl = new CylinderControl();

        /// <summary>
        /// -1 means nothing is selected, which disables the matching remove command.
        /// </summary>
        private int selectedPlugIndex = -1;
        private int selectedSocketIndex = -1;

        TreeItemFixture currentFixture;
        List<GeometryControlBasis> geometryControls;
        GeometryControlBasis currentGeometryView;
        #endregion

        #region Properties

        public TreeItemFixture CurrentFixture
        {
            set
            {
                // value is read immediately, so it must not be null; the unit is applied to the
                // mesh editor before any geometry is loaded into it.
                meshControl.Unit = value.JobSetupParent.Unit;

                currentFixture = value;

                // Update the values
                currentGeometryView = geometryControls.SingleOrDefault(t => t.VM.GeometryType == value.Geometry.GetType());
                currentGeometryView.VM.SetGeometry(value.Geometry);

                // Update the plugs

                // prevents any changes during updating
                foreach (var plug in Plugs)
                    plug.PropertyChanged -= DockingFrame_PropertyChanged;

                // Clear runs while isUpdatingPlugs is still true; the Reset event it raises
                // matches no case in the handler, so only TrySaveGeometry runs, and it runs
                // against the new fixture.
                Plugs.Clear();
                // Off while the fixture's own plugs are wrapped, so the handler does not write
                // them back into currentFixture.Plugs.
                isUpdatingPlugs = false;

                // Update the fixture values
                currentFixture.Plugs.ToList().ForEach(p => Plugs.Add(new DockingFrameVM(p)));

                isUpdatingPlugs = true;

                // Register events again
                foreach (var plug in Plugs)
                    plug.PropertyChanged += DockingFrame_PropertyChanged;

                // Update the sockets

                // prevents any changes during updating
                foreach (var socket in Sockets)
                    socket.PropertyChanged -= DockingFrame_PropertyChanged;

                Sockets.Clear();
                // Same guard as for plugs: the wrapped sockets already exist in
                // currentFixture.Sockets and must not be inserted again.
                isUpdatingSockets = false;

                // Update the fixture values
                currentFixture.Sockets.ToList().ForEach(s => Sockets.Add(new DockingFrameVM(s)));

                isUpdatingSockets = true;

                // Register events again
                foreach (var socket in Sockets)
                    socket.PropertyChanged += DockingFrame_PropertyChanged;

                // An empty property name is the INotifyPropertyChanged convention for "all
                // properties", so Name, Color, CurrentGeometryView and the Is* flags are all
                // refreshed at once.
                OnPropertyChanged(string.Empty);
            }
        }

        public string Name
        {
            get
            {
                return currentFixture.Name;
            }
            set
            {
                // Writes straight to the fixture; unlike Color, it raises no change notification.
                currentFixture.Name = value;
            }
        }

        /// <summary>
        /// Six signed axis directions, built once in the constructor.
        /// </summary>
        public Collection<DirectionVM> AvailableDirections { get; set; }

        public Color Color
        {
            get
            {
                return currentFixture.Color;
            }
            set
            {
                currentFixture.Color = value;
                OnPropertyChanged("Color");
            }
        }

        public ObservableCollection<DockingFrameVM> Plugs { get; set; }
        public ObservableCollection<DockingFrameVM> Sockets { get; set; }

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
        /// The getter is derived from which editor is shown. Setting false is ignored; only setting
        /// another Is* property to true moves away. Switching rebuilds the fixture's geometry from
        /// whatever values the box editor currently holds.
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
        /// Besides notifying, it makes RemovePlugCommand re-check CanExecute, so removal follows
        /// the selection.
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

        public int SelectedSocketIndex
        {
            get
            {
                return selectedSocketIndex;
            }
            set
            {
                selectedSocketIndex = value;
                OnPropertyChanged("SelectedSocketIndex");
                RemoveSocketCommand.RaiseCanExecuteChanged();
            }
        }

        public DelegateCommand PickColorCommand { get; private set; }
        public DelegateCommand AddPlugCommand { get; private set; }
        public DelegateCommand RemovePlugCommand { get; private set; }
        public DelegateCommand AddSocketCommand { get; private set; }
        public DelegateCommand RemoveSocketCommand { get; private set; }
        #endregion

        #region Constructor


        /// <summary>
        /// Commands are created first, because the SelectedPlugIndex and SelectedSocketIndex
        /// setters call into them. Every editor's GeometryChanged is wired to TrySaveGeometry.
        /// Until CurrentFixture is set, currentFixture stays null.
        /// </summary>
        public SidebarFixtureVM()
            : base()
        {
            SetUpCommands();

            geometryControls = new List<GeometryControlBasis>() { meshControl, boxControl, cylinderControl };
            foreach (var control in geometryControls)
                control.VM.GeometryChanged += (a, b) => TrySaveGeometry();

            AvailableDirections = LoadAvailableDirections();

            // Initialize the default VMs
            Plugs = new ObservableCollection<DockingFrameVM>();
            Plugs.CollectionChanged += Plugs_CollectionChanged;
            Sockets = new ObservableCollection<DockingFrameVM>(); 
            Sockets.CollectionChanged += Sockets_CollectionChanged;
        }


        #endregion

        #region Methods
        private void SetUpCommands()
        {
            PickColorCommand = new DelegateCommand(PickColorCommand_Execute);
            AddPlugCommand = new DelegateCommand(AddPlugCommand_Execute);
            RemovePlugCommand = new DelegateCommand(RemovePlugCommand_Execute, RemovePlugCommand_CanExecute);
            AddSocketCommand = new DelegateCommand(AddSocketCommand_Execute);
            RemoveSocketCommand = new DelegateCommand(RemoveSocketCommand_Execute, RemoveSocketCommand_CanExecute);
        }

        /// <summary>
        /// The collection handler inserts the new frame into the fixture at the end and subscribes
        /// it; selecting it afterwards enables removal.
        /// </summary>
        private void AddPlugCommand_Execute(object args)
        {
            Plugs.Add(new DockingFrameVM());
            SelectedPlugIndex = Plugs.Count - 1;
        }
        
        /// <summary>
        /// Keeps a nearby item selected. With 3 plugs, removing index 2 selects 1. Removing index 0
        /// with plugs left keeps 0 selected. Removing the only plug gives -1, which disables the
        /// command.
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
        /// Enabled whenever a plug is selected, that is, whenever the index is not -1.
        /// </summary>
        private bool RemovePlugCommand_CanExecute(object args)
        {
            if (SelectedPlugIndex == -1)
                return false;

            return true;
        }

        private void AddSocketCommand_Execute(object args)
        {
            Sockets.Add(new DockingFrameVM());
            SelectedSocketIndex = Sockets.Count - 1;
        }

        /// <summary>
        /// Uses the same selection rule as plug removal, for sockets.
        /// </summary>
        private void RemoveSocketCommand_Execute(object args)
        {
            int index = SelectedSocketIndex;
            Sockets.RemoveAt(SelectedSocketIndex);
            if (index == 0 && Sockets.Count > 0)
                SelectedSocketIndex = 0;
            else
                SelectedSocketIndex = index - 1;
        }

        private bool RemoveSocketCommand_CanExecute(object args)
        {
            if (SelectedSocketIndex == -1)
                return false;

            return true;
        }

        /// <summary>
        /// The dialog starts from the current color, and the result goes through the Color setter,
        /// which stores it on the fixture and notifies.
        /// </summary>
        private void PickColorCommand_Execute(object args)
        {
            var c = Utils.PickColor(Color);
            Color = c;
        }

        /// <summary>
        /// Mirrors single-item adds and removes into currentFixture.Sockets at the same index,
        /// keeping the view-model list and the model list aligned by position. Only the first item
        /// of NewItems and OldItems is handled. Other actions, such as Reset from Clear, change
        /// nothing in the model but still trigger a save.
        /// </summary>
        private void Sockets_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // save everything
            if (isUpdatingSockets)
            {
                switch (e.Action)
                {
                    case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                        DockingFrameVM n = (DockingFrameVM)e.NewItems[0];
                        n.PropertyChanged += DockingFrame_PropertyChanged;

                        // add it in between the other values
                        currentFixture.Sockets.Insert(e.NewStartingIndex, n.DockingFrame);
                        break;
                    case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                        ((DockingFrameVM)e.OldItems[0]).PropertyChanged -= DockingFrame_PropertyChanged;
                        currentFixture.Sockets.RemoveAt(e.OldStartingIndex);
                        break;
                }
                TrySaveGeometry();
            }
        }

        /// <summary>
        /// Does the same mirroring as Sockets_CollectionChanged, for currentFixture.Plugs.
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
                        currentFixture.Plugs.Insert(e.NewStartingIndex, n.DockingFrame);
                        break;
                    case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                        ((DockingFrameVM)e.OldItems[0]).PropertyChanged -= DockingFrame_PropertyChanged;
                        currentFixture.Plugs.RemoveAt(e.OldStartingIndex);
                        break;
                }
                TrySaveGeometry();
            }
        }

        /// <summary>
        /// Edits to a plug or socket are saved by rebuilding and reassigning the whole fixture
        /// geometry.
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
        /// Does nothing until both a fixture and an editor exist. If CreateGeometry or the
        /// assignment throws, the exception is swallowed and the fixture keeps its previous
        /// Geometry.
        /// </summary>
        private void TrySaveGeometry()
        {
            try
            {
                if (currentGeometryView != null && currentFixture != null)
                {
                    GeometryBase geo = currentGeometryView.VM.CreateGeometry();
                    currentFixture.Geometry = geo;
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
