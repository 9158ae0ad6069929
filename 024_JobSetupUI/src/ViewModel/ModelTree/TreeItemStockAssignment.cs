/*
 * View-model node that assigns stock to a mount station, either directly or through a fixture. It
 * holds a station, an optional fixture with a chosen fixture plug, a stock with its plug, and a
 * Stocks list with one StockOnFixture entry per fixture socket. Setting Fixture rebuilds Stocks
 * and subscribes to the fixture's Sockets and Plugs collections, so later socket edits add or drop
 * entries, and removing the chosen plug clears FixturePlug. Edits to any entry, and most property
 * sets, raise OnMeshesChanged and OnChanged so the scene and the tree refresh.
 */
using JobSetupUI.Model;
using JobSetupUI.View;
using JobSetupUI.View.Visualization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemStockAssignment : TreeItemBase
    {
        private MountStation station;
        public MountStation Station
        {
            get { return station; }
            set
            {
                if (station != value)
                {
                    station = value;
                }
                OnPropertyChanged(nameof(Station));
                OnMeshesChanged();
                OnChanged();
            }
        }
        public bool UseFixture
        {
            get
            {
                // Derived only from Fixture and raises no notification of its own; it follows
                // Fixture being set to null or non-null.
                return Fixture != null;
            }
        }
        private TreeItemFixture fixture;
        public TreeItemFixture Fixture
        {
            get { return fixture; }
            set
            {
                if (fixture != value)
                {
                    // The old fixture's handlers are removed before the switch, so socket or plug
                    // edits on a fixture no longer in use don't alter this assignment.
                    if (fixture != null)
                    {
                        fixture.Sockets.CollectionChanged -= Sockets_CollectionChanged;
                        fixture.Plugs.CollectionChanged -= Plugs_CollectionChanged;
                    }

                    fixture = value;

                    if (fixture != null)
                    {
                        fixture.Sockets.CollectionChanged += Sockets_CollectionChanged;
                        fixture.Plugs.CollectionChanged += Plugs_CollectionChanged;
                        // Stocks is rebuilt from the new fixture's sockets before the
                        // notifications below, so listeners read entries that match the new
                        // fixture.
                        GenerateStocks();
                    }
                }
                OnChanged();
                OnPropertyChanged(nameof(Fixture));
                OnMeshesChanged();
            }
        }

        private void Plugs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only the plug currently chosen as FixturePlug is cleared; removing any other plug
            // just marks the node changed. Setting FixturePlug to null also raises the mesh
            // notification.
            if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems.Contains(FixturePlug))
            {
                FixturePlug = null;
            }
            OnChanged();
        }

        private void Sockets_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Keeps Stocks parallel to the fixture's sockets. An added socket gets a fresh entry
            // with no stock, and a removed socket drops every entry that points to it. Stocks
            // already exists here because the Fixture setter builds it before hooking this
            // handler.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (DockingFrame socket in e.NewItems)
                {
                    var stock = new StockOnFixture()
                    {
                        FixtureSocket = socket
                    };
                    stock.PropertyChanged += StockOnFixture_PropertyChanged;
                    Stocks.Add(stock);
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (DockingFrame socket in e.OldItems)
                {
                    // The predicate also unhooks the handler from each entry it removes, so a
                    // dropped entry can no longer trigger redraws of this node.
                    Stocks.RemoveAll(t => { 
                        if (t.FixtureSocket == socket)
                        {
                            t.PropertyChanged -= StockOnFixture_PropertyChanged;
                            return true;
                        }
                        return false;
                    });

                }
            }
            OnChanged();
        }

        private void StockOnFixture_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnMeshesChanged();
            OnChanged();
        }

        private DockingFrame fixturePlug;
        public DockingFrame FixturePlug
        {
            get { return fixturePlug; }
            set
            {
                if (fixturePlug != value)
                {
                    fixturePlug = value;
                }
                OnPropertyChanged(nameof(FixturePlug));
                OnChanged();
                OnMeshesChanged();
            }
        }

        public void GenerateStocks()
        {
            if (Fixture != null)
            {
                // A new list replaces the old one through the Stocks setter, so bindings get a
                // single notification. For example, a fixture with three sockets yields three
                // entries, each with only FixtureSocket set.
                Stocks = new List<StockOnFixture>();
                Fixture.Sockets.ToList().ForEach(socket =>
                {
                    var stock = new StockOnFixture()
                    {
                        FixtureSocket = socket
                    };
                    stock.PropertyChanged += StockOnFixture_PropertyChanged;
                    Stocks.Add(stock);
                });
            }
        }

        private TreeItemStock stock;
        public TreeItemStock Stock
        {
            get { return stock; }
            set
            {
                if (stock != value)
                {
                    stock = value;
                }
                OnPropertyChanged(nameof(Stock));
                OnMeshesChanged();
                OnChanged();
            }
        }
        private DockingFrame stockPlug;
        public DockingFrame StockPlug
        {
            get { return stockPlug; }
            set
            {
                if (stockPlug != value)
                {
                    stockPlug = value;
                }
                OnPropertyChanged(nameof(StockPlug));
                OnMeshesChanged();
                OnChanged();
            }
        }

        /// <summary>
        /// Unlike the other setters, this one raises no mesh notification; entry edits reach the
        /// scene through StockOnFixture_PropertyChanged instead.
        /// </summary>
        private List<StockOnFixture> stocks;
        public List<StockOnFixture> Stocks
        {
            get { return stocks; }
            set
            {
                if (stocks != value)
                {
                    stocks = value;
                }
                OnPropertyChanged(nameof(Stocks));
                OnChanged();
            }
        }

        /// <summary>
        /// Pairs one fixture socket with the stock chosen for it and a plug of that stock. Each
        /// property set raises PropertyChanged, which the owning assignment uses to redraw.
        /// </summary>
        internal class StockOnFixture : BaseVM
        {
            private TreeItemStock stock;
            public TreeItemStock Stock
            {
                get
                {
                    return stock;
                }
                set
                {
                    if (stock != value)
                    {
                        stock = value;
                        // Choosing a different stock preselects its first plug. StockPlugs and
                        // HasStockPlugs derive from Stock, so their notifications are raised here
                        // too.
                        if (stock?.Plugs?.First() != null)
                        {
                            StockPlug = stock.Plugs[0];
                        }
                    }
                    OnPropertyChanged(nameof(Stock));
                    OnPropertyChanged(nameof(StockPlugs));
                    OnPropertyChanged(nameof(HasStockPlugs));
                }
            }

            private DockingFrame fixtureSocket;
            public DockingFrame FixtureSocket
            {
                get
                {
                    return fixtureSocket;
                }
                set
                {
                    if (fixtureSocket != value)
                    {
                        fixtureSocket = value;
                    }
                    OnPropertyChanged(nameof(FixtureSocket));
                }
            }

            public List<DockingFrame> StockPlugs
            {
                get
                {
                    // A new list is built on each read, so edits to it don't touch the stock. Null
                    // means no stock is chosen.
                    if (Stock != null)
                    {
                        return new List<DockingFrame>(Stock.Plugs);
                    }
                    return null;
                }
            }

            private DockingFrame stockPlug;
            public DockingFrame StockPlug
            {
                get
                {
                    return stockPlug;
                }
                set
                {
                    if (stockPlug != value)
                    {
                        stockPlug = value;
                    }
                    OnPropertyChanged(nameof(StockPlug));
                }
            }

            public bool HasStockPlugs
            {
                get
                {
                    // The lifted comparison yields false when Stock or its Plugs is null, and also
                    // for an empty list.
                    return Stock?.Plugs?.Count > 0;
                }
            }

            public StockOnFixture()
            {
            }

            public StockOnFixture(StockOnFixture toCopy)
            {
                // The stock is shared with the source entry, while socket and plug are built anew
                // through DockingFrame's copy constructor. No handler is attached yet, so these
                // sets notify no one.
                Stock = toCopy.Stock;
                FixtureSocket = new DockingFrame(toCopy.FixtureSocket);
                StockPlug = new DockingFrame(toCopy.StockPlug);
            }

        }

        public ObservableCollection<TreeItemBase> SelectableFixtures
        {
            get
            {
                // Builds a fresh collection on each read, holding the items under the setup's
                // fixtures node that have at least one plug.
                return new ObservableCollection<TreeItemBase> ( JobSetupParent.TreeItemSetup.TreeItemFixtures.GetAllChildren().Where(x => ((TreeItemFixture)x)?.Plugs.Count > 0));
            }
        }

        public ObservableCollection<TreeItemBase> SelectableStocks
        {
            get
            {
                // Same filter as SelectableFixtures, applied to the setup's stocks node: only
                // stocks with a plug can be picked.
                return new ObservableCollection<TreeItemBase>(JobSetupParent.TreeItemSetup.TreeItemStocks.GetAllChildren().Where(x => ((TreeItemStock)x)?.Plugs.Count > 0));
            }
        }

        public TreeItemStockAssignment(TreeItemBase parent, string name) : base(parent, name)
        {
        }

        private TreeItemStockAssignment()
        {     
        }

        public override TreeItemRenderer GetRenderer()
        {
            // Returns the shared machine renderer instance rather than a renderer of its own.
            return TreeItemMachineRenderer.Instance;
        }

        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = true;
            CanBeCopied = true;
            CanHaveGroups = false;
            IconPath = "/JobSetupUI;component/icons/Stock Assignment/Stock Assignments 32.png";
        }

        public override object Clone()
        {
            var item = new TreeItemStockAssignment()
            {
                Name = Name
            };

            foreach (TreeItemBase child in Children)
            {
                TreeItemBase newChild = (TreeItemBase)child.Clone();
                item.Children.Add(newChild);
                newChild.UpdateParent(item);
            }

            // References are shared with the source, not cloned. Setting Fixture on the copy hooks
            // its handlers and regenerates its Stocks, which is why the copied entries are
            // assigned only afterwards and overwrite the generated ones.
            item.Station = Station;
            item.Fixture = Fixture;
            item.FixturePlug = FixturePlug;
            item.Stock = Stock;
            // When the source's Stocks is null, the copy keeps whatever the Fixture setter
            // generated.
            if (Stocks != null)
            {
                item.Stocks = new List<StockOnFixture>(Stocks.Count);
                foreach (var stock in Stocks)
                {
                    // Each copied entry reports its edits to the copy, so they redraw the copy.
                    var copy = new StockOnFixture(stock);
                    copy.PropertyChanged += item.StockOnFixture_PropertyChanged;
                    item.Stocks.Add(copy);
                }
            }

            return item;
        }
    }
}
