/*
 * Builds a fixed model-tree node with three child nodes for work, mill tool and turn tool offsets.
 * Each child is created with a translated name and kept both in Children and in a typed property.
 * Cloning copies each child, points it at the copy and restores the typed properties by checking
 * each clone's type.
 */
using System.Runtime.CompilerServices;

namespace JobSetupUI.ViewModel.ModelTree
{
    /// <summary>
    /// node in Job Setup model tree, representing the offsets set
    /// </summary>
    internal class TreeItemOffsets : TreeItemBase
    {
        #region offset sets

        public TreeItemWorkOffsets TreeItemWorkOffsets { get; set; }
        public TreeItemMillToolOffsets TreeItemMillToolOffsets { get; set; }
        public TreeItemTurnToolOffsets TreeItemTurnToolOffsets { get; set; }

        #endregion



        #region constructors

        public TreeItemOffsets(TreeItemBase parent, string name)
            : base(parent, name)
        {
            // The assignment inside Add makes each property and its Children entry the same
            // object; children go in work, mill, turn order.
            Children.Add(TreeItemWorkOffsets = new TreeItemWorkOffsets(this, Unclassified.TxLib.Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.offsets.workoffsets")));
            Children.Add(TreeItemMillToolOffsets = new TreeItemMillToolOffsets(this, Unclassified.TxLib.Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.offsets.milltooloffsets")));
            Children.Add(TreeItemTurnToolOffsets = new TreeItemTurnToolOffsets(this, Unclassified.TxLib.Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.offsets.turntooloffsets")));
        }

        /// <summary>
        /// The typed properties stay null here until Clone fills them from the cloned children.
        /// </summary>
        public TreeItemOffsets()
        {
            // used for copying
        }

        #endregion



        #region overrides

        protected override void SetDefaults()
        {
            // With all four flags false, this node cannot take children, be removed, be copied or
            // hold groups.
            CanBeParent = false;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;

            IconPath = "/JobSetupUI;component/icons/WorkOffsets/WorkOffsets 32 n p.png";
        }

        #endregion



        #region cloning

        /// <summary>
        /// create a clone of this treeitem.
        /// </summary>
        public override object Clone()
        {
            TreeItemOffsets item = new TreeItemOffsets();
            item.Name = Name;

            // Each clone goes into the new item's Children and is also stored in the matching
            // TreeItem...Offsets property of the copy.
            foreach (TreeItemBase treeItem in this.Children) // workoffsets, milltooloffsets & turntooloffsets
            {
                TreeItemBase clone = (TreeItemBase)treeItem.Clone();
                item.Children.Add(clone);
                // Reparenting makes the clone belong to the copy rather than to the original node.
                clone.UpdateParent(item);
                // A child of none of these three types is still added to Children but sets no
                // property.
                if (clone is TreeItemWorkOffsets) item.TreeItemWorkOffsets = (TreeItemWorkOffsets)clone;
                if (clone is TreeItemMillToolOffsets) item.TreeItemMillToolOffsets = (TreeItemMillToolOffsets)clone;
                if (clone is TreeItemTurnToolOffsets) item.TreeItemTurnToolOffsets = (TreeItemTurnToolOffsets)clone;
            }

            return item;
        }

        #endregion
    }
}
