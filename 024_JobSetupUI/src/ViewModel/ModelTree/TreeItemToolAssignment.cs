/*
 * Binds a tool to a machine mount station, either directly through a tool assembly or through an
 * adapter whose sockets each carry their own tool assembly. Selecting an adapter subscribes to its
 * Sockets and Plugs collections. Sockets added or removed there add or drop matching
 * ToolAssemblyOnAdapter entries, and removing the chosen plug clears AdapterPlug. Edits to those
 * per-socket entries bubble up as OnChanged and OnMeshesChanged. The three sidebar configurations
 * are pushed in by the parent TreeItemToolAssignments container.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using JobSetupUI.API.Config;
using JobSetupUI.Model;
using MeldeRix.CNCSim;
using Unclassified.TxLib;
using JobSetupUI.View.Visualization;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemToolAssignment : TreeItemBase
    {
        private MountStation station;
        private TreeItemAdapter adapter;
        private DockingFrame adapterPlug;
        private TreeItemToolAssembly toolAssembly;
        private List<ToolAssemblyOnAdapter> toolAssemblies;

        //Parameters
        public MountStation Station
        {
            get { return station; }
            set
            {
                // The guard only skips the store; PropertyChanged, OnMeshesChanged and OnChanged
                // fire on every assignment, even an unchanged one. AdapterPlug and ToolAssembly
                // below follow the same pattern.
                if (station != value)
                    station = value;
                OnPropertyChanged("Station");
                OnMeshesChanged();
                OnChanged();
            }
        }

        public bool UseAdapter
        {
            get { return (Adapter != null); }
        }

        public TreeItemAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter != value)
                {
                    // Unsubscribing the old adapter first keeps its later socket or plug edits
                    // from reaching this assignment. Setting null leaves ToolAssemblies as it was.
                    if (adapter != null)
                    {
                        //unregister
                        adapter.Sockets.CollectionChanged -= Sockets_CollectionChanged;
                        adapter.Plugs.CollectionChanged -= Plugs_CollectionChanged;
                    }

                    adapter = value;

                    if (adapter != null)
                    {
                        // register
                        adapter.Sockets.CollectionChanged += Sockets_CollectionChanged;
                        adapter.Plugs.CollectionChanged += Plugs_CollectionChanged;
                        // Rebuilds the per-socket entries for the new adapter, replacing the
                        // previous list.
                        GenerateToolAssemblies();
                    }
                }
                OnChanged();
                OnPropertyChanged("Adapter");
                OnMeshesChanged();
            }
        }

        private void Plugs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only the removal of the plug currently chosen matters. Its setter raises its own
            // notifications before the OnChanged below.
            if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems.Contains(AdapterPlug))
                AdapterPlug = null;
            OnChanged();
        }

        private void Sockets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // ToolAssemblies is changed in place, so no ToolAssemblies property notification is
            // raised. The list is non-null here because the Adapter setter already ran
            // GenerateToolAssemblies.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (DockingFrame socket in e.NewItems)
                {
                    ToolAssemblyOnAdapter tT = new ToolAssemblyOnAdapter();
                    tT.AdapterSocket = socket;
                    tT.PropertyChanged += ToolAssemblyOnAdapter_PropertyChanged;
                    ToolAssemblies.Add(tT);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (DockingFrame socket in e.OldItems)
                {
                    // The predicate detaches the handler from each matching entry as a side
                    // effect, so a removed entry no longer raises changes on this item. Matching
                    // compares the socket by reference.
                    ToolAssemblies.RemoveAll(t => {
                        if (t.AdapterSocket == socket) {
                            t.PropertyChanged -= ToolAssemblyOnAdapter_PropertyChanged;
                            return true;
                        }
                        return false;
                    });
                }
            }
        }

        /// <summary>
        /// Pairs one adapter socket with the tool assembly mounted in it; the owning assignment
        /// subscribes to its PropertyChanged.
        /// </summary>
        internal class ToolAssemblyOnAdapter : BaseVM
        {
            private TreeItemToolAssembly toolAssembly;
            private DockingFrame adapterSocket;

            public TreeItemToolAssembly ToolAssembly
            {
                get { return toolAssembly; }
                set
                {
                    // A null assignment keeps the current assembly but still raises
                    // PropertyChanged.
                    if (value != null && toolAssembly != value)
                        toolAssembly = value;
                    OnPropertyChanged("ToolAssembly");
                }
            }

            public DockingFrame AdapterSocket
            {
                get { return adapterSocket; }
                set
                {
                    // A null socket is ignored entirely, with no notification.
                    if (value != null)
                    {
                        if (adapterSocket != value)
                            adapterSocket = value;
                        OnPropertyChanged("AdapterSocket");
                    }
                }
            }

            public ToolAssemblyOnAdapter() { }

            public ToolAssemblyOnAdapter(ToolAssemblyOnAdapter toCopy)
            {
                ToolAssembly = toCopy.ToolAssembly;
                // The tool assembly is shared, while the socket is a new DockingFrame, so the
                // copy's socket is a distinct object from the source's.
                AdapterSocket = new DockingFrame(toCopy.AdapterSocket);
            }
        }

        private void ToolAssemblyOnAdapter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnChanged();
            OnMeshesChanged();
        }

        public DockingFrame AdapterPlug
        {
            get { return adapterPlug; }
            set
            {
                if (adapterPlug != value)
                    adapterPlug = value;
                OnPropertyChanged("AdapterPlug");
                OnMeshesChanged();
                OnChanged();
            }
        }

        //MISC
        public void GenerateToolAssemblies()
        {
            // Without an adapter nothing happens and the current list stays. Otherwise one entry
            // per socket is built in socket order, each with no tool assembly yet: three sockets
            // give three empty entries.
            if (Adapter != null)
            {
                // Assigning through the property raises the ToolAssemblies notification and
                // OnChanged. The entries added afterwards go into that same list.
                ToolAssemblies = new List<ToolAssemblyOnAdapter>();
                Adapter.Sockets.ToList().ForEach(socket =>
                {
                    ToolAssemblyOnAdapter tT = new ToolAssemblyOnAdapter();
                    tT.AdapterSocket = socket;
                    tT.PropertyChanged += ToolAssemblyOnAdapter_PropertyChanged;
                    ToolAssemblies.Add(tT);
                });
            }
        }

        //References
        public TreeItemToolAssembly ToolAssembly
        {
            get { return toolAssembly; }
            set
            {
                if (toolAssembly != value)
                    toolAssembly = value;
                OnPropertyChanged("ToolAssembly");
                OnMeshesChanged();
                OnChanged();
            }
        }

        public List<ToolAssemblyOnAdapter> ToolAssemblies
        {
            get { return toolAssemblies; }
            set
            {
                if (toolAssemblies != value)
                    toolAssemblies = value;
                OnPropertyChanged("ToolAssemblies");
                OnChanged();
            }
        }

        //Binding Properties
        public ObservableCollection<TreeItemBase> SelectableAdapters
        {
            // Returns the tool manager's live child collections, so lists bound to these see
            // adapters or assemblies added elsewhere.
            get { return JobSetupParent.TreeItemToolManager.TreeItemAdapters.Children; }
        }

        public ObservableCollection<TreeItemBase> SelectableToolAssemblies
        {
            get { return JobSetupParent.TreeItemToolManager.TreeItemToolAssemblies.Children; }
        }

        /// <summary>
        /// TreeItemToolAssignments sets these three configurations when the assignment is added and
        /// whenever the container's own value changes.
        /// </summary>
        public SidebarItemConfiguration StationConfiguration
        {
            get;
            set;
        }

        public SidebarItemConfiguration AdapterConfiguration
        {
            get;
            set;
        }

        public SidebarItemConfiguration ToolAssemblyConfiguration
        {
            get;
            set;
        }

        //Basic Functions
        public TreeItemToolAssignment(TreeItemBase parent, string name) : base(parent, name)
        {
        }
        private TreeItemToolAssignment() { }

        public override TreeItemRenderer GetRenderer()
        {
            return TreeItemMachineRenderer.Instance;
        }

        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = true;
            CanBeCopied = true;
            CanHaveGroups = false;
            IconPath = "/JobSetupUI;component/icons/Tool Assignment/Tool Assignment 32 n p.png";
        }

        public override object Clone()
        {
            TreeItemToolAssignment newItem = new TreeItemToolAssignment();
            newItem.Name = Name;
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase copiedChild = (TreeItemBase)child.Clone();
                newItem.Children.Add(copiedChild);
                copiedChild.UpdateParent(newItem);
            }
            // Station, adapter and tool assembly are shared references; only the per-socket
            // entries are duplicated.
            newItem.Station = Station;
            // Setting Adapter subscribes the clone to the same adapter's collections and generates
            // fresh entries. The copy step below replaces them when the source has a list.
            newItem.Adapter = Adapter;
            newItem.AdapterPlug = AdapterPlug;
            newItem.ToolAssembly = ToolAssembly;
            if (ToolAssemblies != null)
            {
                newItem.ToolAssemblies = new List<ToolAssemblyOnAdapter>(ToolAssemblies.Count);
                foreach (ToolAssemblyOnAdapter item in ToolAssemblies)
                {
                    // Each copy gets the clone's PropertyChanged handler, so edits to it
                    // raise changes on the clone.
                    ToolAssemblyOnAdapter copy = new ToolAssemblyOnAdapter(item);
                    copy.PropertyChanged += newItem.ToolAssemblyOnAdapter_PropertyChanged;
                    newItem.ToolAssemblies.Add(copy);
                }
            }
            return newItem;
        }
    }
}
