/*
 * Backs the sidebar for one stock assignment, which ties a stock, an optional fixture, their
 * chosen docking plugs and a mount station to a tree item. Setting CurrentStockAssignment fills in
 * defaults before raising change notifications: the first selectable stock, and no fixture if the
 * fixture has an empty plug list. Choosing a stock or a fixture also picks its first plug. The
 * plug setters move a Changed handler from the old plug to the new one, so that editing a plug
 * re-runs the plug setter and the bindings refresh. Getters for plug, socket and stock lists
 * return new list copies.
 */
using MeldeRix;
using JobSetupUI.Model;
using JobSetupUI.View.Control.Utility;
using JobSetupUI.ViewModel.ModelTree;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JobSetupUI.ViewModel.Sidebars
{
    class SidebarStockAssignmentVM : BaseVM
    {
        TreeItemStockAssignment currentStockAssignment;
        /// <summary>
        /// Skips only the first null that reaches the Fixture setter during this view model's
        /// lifetime. Any Fixture assignment that gets through clears it, and so does the skipped
        /// null itself.
        /// </summary>
        bool ignoreFirstNull = true;

        public TreeItemStockAssignment CurrentStockAssignment
        {
            set
            {
                currentStockAssignment = value;

                // A new assignment without a stock gets the first selectable stock through the
                // Stock setter, which also picks that stock's first plug.
                if(currentStockAssignment.Stock == null && SelectableStocks.Count >= 1 )
                {
                    Stock = (TreeItemStock)SelectableStocks[0];
                }

                // The fixture is cleared only when its plug list exists and is empty. A null plug
                // list leaves the fixture in place. Writing to the model directly bypasses the
                // Fixture setter and ignoreFirstNull.
                if (currentStockAssignment.Fixture != null && currentStockAssignment.Fixture.Plugs?.Count == 0)
                {
                    currentStockAssignment.Fixture = null;
                }

                // The empty name refreshes every binding. The named notifications that follow
                // raise those properties once more.
                OnPropertyChanged(string.Empty);
                OnPropertyChanged(nameof(Station));
                OnPropertyChanged(nameof(Stock));
                OnPropertyChanged(nameof(StockPlug));
            }
        }


        public string Name
        {
            get => currentStockAssignment.Name;
            set
            {
                currentStockAssignment.Name = value;
            }
        }


        /// <summary>
        /// Both flags read the model through the getters, so they go stale unless their setters
        /// raise notifications, which the Fixture and Stock setters do.
        /// </summary>
        public bool HasFixture => Fixture != null;

        public bool HasStock => Stock != null;

        public ObservableCollection<MountStation> StockMountStations
        {
            get
            {
                var stations = currentStockAssignment.JobSetupParent.TreeItemMachine.StockMountStations;

                // Reading the list moves the assignment onto the first machine station when its
                // current station is not one of the machine's stations.
                if(stations.Count >= 1 && !stations.Contains(Station))
                {
                    //Making sure we have a valid station
                    Station = stations[0];
                }

                return stations;
            }
        }

        /// <summary>
        /// Both lists come straight from the assignment item.
        /// </summary>
        public ObservableCollection<TreeItemBase> SelectableStocks => currentStockAssignment.SelectableStocks;
        public ObservableCollection<TreeItemBase> SelectableFixtures => currentStockAssignment.SelectableFixtures;

        public MountStation Station
        {
            get => currentStockAssignment.Station;
            set
            {
                // Null selections, such as a combo box losing its items, are ignored, so the
                // stored station stays.
                if (value is null)
                    return;
                    
                currentStockAssignment.Station = value;
                OnPropertyChanged(nameof(Station));
            }
        }




        public TreeItemFixture Fixture
        {
            get => currentStockAssignment.Fixture;
            set
            {
                //A null value will be received when closing a valid project, which creates empty comboboxes. 
                //After this code is executed (in practice always), the property is set again by the nameless automatic binding but now actually getting the correct value.
                //A message box displaying the error message of invalid geometry is displayed, causing a lot of trouble to the user (silently swallowing the exception worked, but is generally considered bad).
                //The global bool field is a terribly ugly hack to prevent the valid project from being destroyed.
                if (value is null && ignoreFirstNull)
                {
                    ignoreFirstNull = false;
                    return;
                }

                // A null reaching this line clears the fixture. The plug step below is then
                // skipped, and the previous FixturePlug stays stored.
                currentStockAssignment.Fixture = value;

                if (Fixture != null && Fixture.Plugs != null && Fixture.Plugs.Count >= 1)
                {
                    FixturePlug = Fixture.Plugs[0];
                }

                OnPropertyChanged(nameof(Fixture));
                OnPropertyChanged(nameof(HasFixture));
                OnPropertyChanged(nameof(StocksOnFixture));
                // Raised because the plug, socket and stock lists all derive from the fixture that
                // just changed.
                OnPropertyChanged(nameof(FixturePlugs));
                OnPropertyChanged(nameof(FixturePlug));
                OnPropertyChanged(nameof(FixtureSockets));

                ignoreFirstNull = false;
            }
        }

        /// <summary>
        /// A copy of the fixture's plugs, or null when there is no fixture.
        /// </summary>
        public List<DockingFrame> FixturePlugs => Fixture != null ? new List<DockingFrame>(Fixture.Plugs) : null;
        public DockingFrame FixturePlug
        {
            get => currentStockAssignment.FixturePlug;
            set
            {
                // Null is ignored, so the stored plug can't be cleared through this setter.
                if (value is null)
                    return;

                //Remove changed event handlers
                if (currentStockAssignment.FixturePlug != null)
                    currentStockAssignment.FixturePlug.Changed -= FixturePlug_Changed;

                currentStockAssignment.FixturePlug = value;

                //Add changed event handlers
                if (currentStockAssignment.FixturePlug != null)
                    currentStockAssignment.FixturePlug.Changed += FixturePlug_Changed;

                OnPropertyChanged(nameof(FixturePlug));
            }
        }

        /// <summary>
        /// Each assignment goes through the setter, so the handler moves to the temporary frame and
        /// then back. At the end only the original plug is subscribed.
        /// </summary>
        private void FixturePlug_Changed(object sender, System.EventArgs e)
        {
            var oldVal = FixturePlug;

            //Create a new pointer so the PostTransformer runs 
            FixturePlug = new DockingFrame();

            //Set to old pointer
            FixturePlug = oldVal;

            //Update combobox selected item
            OnPropertyChanged(nameof(FixturePlug));
        }

        public List<DockingFrame> FixtureSockets => Fixture != null ? new List<DockingFrame>(Fixture.Sockets) : null;

        /// <summary>
        /// The stock list is generated the first time it is read while a fixture is set. Callers
        /// get a copy, so changing the returned list doesn't change the model. Without a fixture
        /// the list is empty, not null.
        /// </summary>
        public List<TreeItemStockAssignment.StockOnFixture> StocksOnFixture
        {
            get
            {
                if (HasFixture)
                {
                    if (currentStockAssignment.Stocks == null)
                        currentStockAssignment.GenerateStocks();

                    return new List<TreeItemStockAssignment.StockOnFixture>(currentStockAssignment.Stocks);
                }

                return new List<TreeItemStockAssignment.StockOnFixture>();
            }

            set
            {
                // The given list is stored itself, not a copy.
                currentStockAssignment.Stocks = value;
                OnPropertyChanged(nameof(StocksOnFixture));
            }
        }


        public TreeItemStock Stock
        {
            get => currentStockAssignment.Stock;
            set
            {
                // Null is ignored like the other selections, so HasStock can only become false
                // through the model.
                if (value is null)
                    return;

                currentStockAssignment.Stock = value;

                // Picks the stock's first plug, which hooks the Changed handler through StockPlug.
                // A stock with no plugs keeps the previous plug.
                if (Stock != null && Stock.Plugs.Count >= 1)
                {
                    StockPlug = currentStockAssignment.Stock.Plugs[0];
                }

                OnPropertyChanged(nameof(Stock));
                OnPropertyChanged(nameof(HasStock));
                OnPropertyChanged(nameof(StockPlugs));
            }
        }

        /// <summary>
        /// A copy of the stock's plugs, or null when there is no stock.
        /// </summary>
        public List<DockingFrame> StockPlugs => Stock != null ? new List<DockingFrame>(Stock.Plugs) : null;
        public DockingFrame StockPlug
        {
            get => currentStockAssignment.StockPlug;
            set
            {
                if (value is null)
                    return;

                // Unhooks the old plug first, so a plug replaced here no longer triggers
                // refreshes.
                if (currentStockAssignment.StockPlug != null)
                    currentStockAssignment.StockPlug.Changed -= StockPlug_Changed;

                currentStockAssignment.StockPlug = value;

                if (currentStockAssignment.StockPlug != null)
                    currentStockAssignment.StockPlug.Changed += StockPlug_Changed;

                OnPropertyChanged(nameof(StockPlug));

            }
        }

        /// <summary>
        /// Same round trip as FixturePlug_Changed: the handler passes to the temporary frame and
        /// back to the original plug.
        /// </summary>
        private void StockPlug_Changed(object sender, System.EventArgs e)
        {
            var oldVal = StockPlug;

            StockPlug = new DockingFrame();
            StockPlug = oldVal;

            OnPropertyChanged(nameof(StockPlug));
        }
    }
}
