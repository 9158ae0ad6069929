using System.Linq;
using Unclassified.TxLib;

using JobSetupUI.API.Config;
using JobSetupUI.View.Visualization;

namespace JobSetupUI.ViewModel.ModelTree
{
    /// <summary>
    /// Contains holders.
    /// </summary>
    internal class TreeItemHolders : TreeItemBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemHolders"/>.
        /// </summary>
        /// <param name="parent">The parent of the item.</param>
        /// <param name="name">The display name of the item.</param>
        public TreeItemHolders(TreeItemBase parent, string name) : base(parent, name)
        {
        }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemHolders"/>.
        /// </summary>
        private TreeItemHolders()
        {
        }


        /// <summary>
        /// Sets the default configuration.
        /// </summary>
        protected override void SetDefaults()
        {
            CanBeParent = true;
            CanBeRemoved = false;
            CanBeCopied = false;
            // Groups are allowed here to organize holders.
            CanHaveGroups = true;

            ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.holders.holder");
            // Children created through this container are holders.
            childType = typeof(TreeItemHolder);

            IconPath = "/JobSetupUI;component/icons/Holder/Holder 32 n p.png";
        }


        /// <summary>
        /// Clones the item.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Clone()
        {
            TreeItemHolders clone = new TreeItemHolders();
            clone.Name = Name;
            foreach (TreeItemBase clonedChild in from child in Children select (TreeItemBase)child.Clone())
            {
                clone.Children.Add(clonedChild);
                clonedChild.UpdateParent(clone);
            }
            return clone;
        }
    }

}
