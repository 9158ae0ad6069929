/*
 * Tree group that holds stocks and nested groups, and clears references to those stocks before it
 * is removed. OnRemoving searches the setup's stock assignments for any that use one of the
 * group's descendants, either directly or in a fixture socket entry. It shows the warning with the
 * affected items and only then sets those references to null.
 */
using JobSetupUI.View.Visualization;
using System.Collections.Generic;
using System.Linq;
using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemStockGroup : TreeItemBase
    {
        public TreeItemStockGroup(TreeItemBase parent, string name) : base(parent, name)
        {
        }

        private TreeItemStockGroup()
        {     
        }

        protected override void SetDefaults()
        {
            CanBeParent = true;
            CanBeRemoved = true;
            CanBeCopied = false;
            CanHaveGroups = true;
            ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.stocks.stock");
            IconPath = "/JobSetupUI;component/icons/Stock/Stock 32 n v2.png";
            childType = typeof(TreeItemStock);
        }

        public override object Clone()
        {
            var item = new TreeItemStockGroup()
            {
                Name = Name
            };
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase newChild = (TreeItemBase)child.Clone();
                item.Children.Add(newChild);
                newChild.UpdateParent(item);
            }
            return item;
        }

        protected override bool OnRemoving()
        {
            List<TreeItemStockAssignment> stockAssignments = new List<TreeItemStockAssignment>();
            List<TreeItemStockAssignment.StockOnFixture> stocksOnFixture = new List<TreeItemStockAssignment.StockOnFixture>();
            List<TreeItemBase> toBeDeletedTreeItems = new List<TreeItemBase>();
            // Every pair of assignment and descendant is checked, so a hit is found at whatever
            // level the stock is nested. For example, with stocks A and B in the group, an
            // assignment using A directly and a fixture entry holding B record both, and A and B
            // each appear once in the warning list.
            foreach (TreeItemStockAssignment stockAssignment in JobSetupParent.TreeItemSetup.TreeItemStockAssignments.Children)
            {
                foreach (TreeItemBase item in GetAllChildren())
                {
                    if (stockAssignment.Stock == item)
                    {
                        if (!toBeDeletedTreeItems.Contains(item))
                            toBeDeletedTreeItems.Add(item);
                        stockAssignments.Add(stockAssignment);
                    }
                    if (stockAssignment.Stocks != null)
                    {
                        foreach (var stock in stockAssignment.Stocks)
                        {
                            if (stock.Stock == item)
                            {
                                if (!toBeDeletedTreeItems.Contains(item))
                                    toBeDeletedTreeItems.Add(item);
                                stocksOnFixture.Add(stock);
                            }
                        }
                    }
                }
            }

            // References are cleared only when the warning call returns true. Setting them to null
            // runs the setters' notifications, so the scene redraws without those stocks. The
            // return value reports that same choice.
            if (ShowWarningWhenRerencesAreRemoved(toBeDeletedTreeItems))
            {
                foreach (var stockAssignment in stockAssignments)
                {
                    stockAssignment.Stock = null;
                }
                foreach (var stock in stocksOnFixture)
                {
                    stock.Stock = null;
                }
                return true;
            }
            return false;
        }
    }
}
