/*
 * Parent node for stock assignments. It accepts children of type TreeItemStockAssignment, named
 * with the localized text from Tx.T, and cannot itself be removed or copied.
 */
using JobSetupUI.View.Visualization;
using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemStockAssignments : TreeItemBase
    {
        public TreeItemStockAssignments(TreeItemBase parent, string name) : base(parent, name)
        {
        }

        private TreeItemStockAssignments()
        {     
        }

        protected override void SetDefaults()
        {
            CanBeParent = true;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;
            ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.stockassignments.stockassignment");
            IconPath = "/JobSetupUI;component/icons/Stock Assignment/Stock Assignments 32.png";
            childType = typeof(TreeItemStockAssignment);
        }

        public override object Clone()
        {
            var item = new TreeItemStockAssignments()
            {
                Name = Name
            };
            // Clone makes a container with the same name and clones each assignment, pointing each
            // clone's parent at the new container.
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase newChild = (TreeItemBase)child.Clone();
                item.Children.Add(newChild);
                newChild.UpdateParent(item);
            }
            return item;
        }

    }
}
