/*
 * Represents a stock item: its raw-stock and finished-part geometries, their display colors, and a
 * list of docking frames (plugs) where it can be mounted. Geometry and color setters call
 * OnMeshesChanged and OnChanged so the view redraws. Plug additions, removals and edits call
 * OnChanged. Plugs are tracked through the collection's CollectionChanged event, which subscribes
 * each plug's Changed event and names plugs that have no Id. Before removal, the item clears
 * references to itself in stock assignments once the warning is confirmed.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using JobSetupUI.Model;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Visualization;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemStock : TreeItemBase
    {
        private ObservableCollection<DockingFrame> plugs;
        public ObservableCollection<DockingFrame> Plugs
        {
            get { return plugs; }
            set
            {
                if (plugs != value)
                {
                    plugs = value;
                    OnPropertyChanged("Plugs");
                }
            }
        }

        private GeometryBase geometry;
        public GeometryBase Geometry
        {
            get { return geometry; }
            // There is no equality check, so each assignment raises both change notifications,
            // even of the same value. The other geometry and color setters follow the same
            // pattern.
            set
            {
                geometry = value;
                OnMeshesChanged();
                OnChanged();
            }
        }

        private GeometryBase partGeometry;
        public GeometryBase PartGeometry
        {
            get { return partGeometry; }
            set
            {
                partGeometry = value;
                OnMeshesChanged();
                OnChanged();
            }
        }

        private Color stockColor;
        public Color StockColor
        {
            get { return stockColor; }
            set
            {
                stockColor = value;
                OnMeshesChanged();
                OnChanged();
            }
        }

        private Color partColor;
        public Color PartColor
        {
            get { return partColor; }
            set
            {
                partColor = value;
                OnMeshesChanged();
                OnChanged();
            }
        }

        public TreeItemStock(TreeItemBase parent, string name) : base(parent, name)
        {
        }

        private TreeItemStock()
        {
        }

        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = true;
            CanBeCopied = true;
            CanHaveGroups = false;
            IconPath = "/JobSetupUI;component/icons/Stock/Stock 32 n v2.png";
            this.Geometry = new BoxGeometry();
            PartGeometry = new MeshGeometry();
            Plugs = new ObservableCollection<DockingFrame>();
            // The handler must be attached before the Add below so the default "org" plug gets its
            // Changed subscription. Its Id is non-empty, so it keeps that name.
            Plugs.CollectionChanged += Plugs_CollectionChanged;
            StockColor = Color.FromArgb(94, 146, 176);
            PartColor = Color.FromArgb(161, 109, 79);
            Plugs.Add(new DockingFrame() {Id = "org"});
        }

        private void Plugs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove adjust subscriptions. Other actions, such as Reset or Replace,
            // reach only the OnChanged call at the end.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (DockingFrame plug in e.NewItems)
                    {
                        plug.Changed += TreeItemStock_Changed;
                        if (string.IsNullOrEmpty(plug.Id))
                        {
                            // The new plug is already in Plugs when this runs, but its Id is
                            // empty, so it never matches itself. The loop picks the lowest free
                            // number: with "plug 0" and "plug 2" taken, it stops at 1 and names
                            // the plug "plug 1".
                            int no = 0;
                            while (Plugs.Where(x => ("plug " + no).Equals(x.Id)).Count() > 0) no++;
                            plug.Id = "plug " + no;
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (DockingFrame plug in e.OldItems)
                    {
                        plug.Changed -= TreeItemStock_Changed;
                    }
                    break;
            }
            OnChanged();
        }

        /// <summary>
        /// Forwards an edit inside any subscribed plug as a change of the stock item.
        /// </summary>
        private void TreeItemStock_Changed(object sender, EventArgs e)
        {
            OnChanged();
        }

        public override object Clone()
        {
            TreeItemStock newItem = new TreeItemStock();
            newItem.Name = Name;
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase copiedChild = (TreeItemBase)child.Clone();
                newItem.Children.Add(copiedChild);
                copiedChild.UpdateParent(newItem);
            }
            // Assigning a new collection here needs its own CollectionChanged subscription,
            // so edits to the clone's plugs mark it changed.
            newItem.Plugs = new ObservableCollection<DockingFrame>();
            newItem.Plugs.CollectionChanged += newItem.Plugs_CollectionChanged;
            foreach (DockingFrame frame in Plugs)
            {
                // Each plug is copied through the DockingFrame copy constructor. The Add passes
                // through Plugs_CollectionChanged, so the copies are subscribed to the clone.
                newItem.Plugs.Add(new DockingFrame(frame));
            }
            // Geometries are shared by reference with the source, not duplicated; colors are value
            // types and are copied.
            newItem.Geometry = Geometry;
            newItem.PartGeometry = PartGeometry;
            newItem.StockColor = StockColor;
            newItem.PartColor = PartColor;
            return newItem;
        }

        public override TreeItemRenderer GetRenderer()
        {
            return TreeItemMeshRenderer.Instance;
        }

        protected override bool OnRemoving()
        {
            // References are collected first, so nothing changes if the warning is declined.
            // Direct Stock references and StockOnFixture entries inside Stocks are counted
            // together: one direct reference and two fixture entries give 3.
            List<TreeItemStockAssignment> assignments = new List<TreeItemStockAssignment>();
            List<TreeItemStockAssignment.StockOnFixture> stockAssignments = new List<TreeItemStockAssignment.StockOnFixture>();
            // Every child of the assignments container is cast to TreeItemStockAssignment; a child
            // of another type would throw InvalidCastException here.
            foreach (TreeItemStockAssignment tissA in JobSetupParent.TreeItemSetup.TreeItemStockAssignments.Children)
            {
                if (tissA.Stock == this) assignments.Add(tissA);
                if (tissA.Stocks != null)
                {
                    foreach (var item in tissA.Stocks)
                    {
                        if (item.Stock == this) stockAssignments.Add(item);
                    }
                }
            }
            // Returning true lets removal proceed after the references are nulled. Returning false
            // keeps the stock and leaves its references intact.
            if (ShowWarningWhenRerencesAreRemoved(assignments.Count + stockAssignments.Count))
            {
                foreach (TreeItemStockAssignment tissA in assignments)
                {
                    tissA.Stock = null;
                }
                foreach (var item in stockAssignments)
                {
                    item.Stock = null;
                }
                return true;
            }
            return false;
        }
    }
}
