/*
 * Container node for the tool manager's tools. It holds TreeItemTool children, cannot itself be
 * removed or copied, and clones by deep-copying each child and re-parenting the copy to the new
 * container.
 */
using JobSetupUI.View.Visualization;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemTools : TreeItemBase
    {
        public TreeItemTools(TreeItemBase parent, string name) : base(parent, name)
        {
        }
        private TreeItemTools() { }

        protected override void SetDefaults()
        {
            CanBeParent = true;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;
            ChildName = Unclassified.TxLib.Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.tools.tool");
            childType = typeof(TreeItemTool);
            IconPath = "/JobSetupUI;component/icons/Tools/Tools 32 n p.png";
        }

        public override object Clone()
        {
            TreeItemTools newItem = new TreeItemTools();
            newItem.Name = Name;
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase copiedChild = (TreeItemBase)child.Clone();
                newItem.Children.Add(copiedChild);
                // UpdateParent points the copied child at the new container rather than the
                // source.
                copiedChild.UpdateParent(newItem);
            }
            return newItem;
        }
    }
}
