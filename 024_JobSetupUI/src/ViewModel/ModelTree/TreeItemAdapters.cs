using System.Linq;
using Unclassified.TxLib;

using JobSetupUI.API.Config;
using JobSetupUI.View.Visualization;

namespace JobSetupUI.ViewModel.ModelTree
{
    /// <summary>
    /// Contains adapters
    /// </summary>
    internal class TreeItemAdapters : TreeItemBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemAdapters"/>.
        /// </summary>
        /// <param name="parent">The parent of the item.</param>
        /// <param name="name">The display name of the item.</param>
        public TreeItemAdapters(TreeItemBase parent, string name) : base(parent, name)
        {
        }


        /// <summary>
        /// Initializes a new instance of <see cref="TreeItemAdapters"/>.
        /// </summary>
        private TreeItemAdapters()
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
            // Groups are allowed here, unlike in the tool-assembly container, to organize
            // adapters.
            CanHaveGroups = true;

            ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.adapters.adapter");
            // Children created through this container are adapters.
            childType = typeof(TreeItemAdapter);

            IconPath = "/JobSetupUI;component/icons/Adapter/Adapter 32 n p.png";
        }


        /// <summary>
        /// Clones the item.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Clone()
        {
            TreeItemAdapters clone = new TreeItemAdapters();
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
