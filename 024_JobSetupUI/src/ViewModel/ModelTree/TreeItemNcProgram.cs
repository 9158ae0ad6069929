/*
 * Leaf tree node for an NC program that takes no children or groups but can be removed and copied.
 * Its Clone builds a node with the same name through the private constructor, deep-clones every
 * child and points each child's parent at the copy.
 */
namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemNcProgram : TreeItemBase
    {
        public TreeItemNcProgram(TreeItemBase parent, string name) : base(parent, name)
        {
        }

        private TreeItemNcProgram()
        {     
        }

        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = true;
            CanBeCopied = true;
            CanHaveGroups = false;
            IconPath = "/JobSetupUI;component/icons/NC Programs/NC Programs 32 n p.png";
        }

        public override object Clone()
        {
            var item = new TreeItemNcProgram()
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
    }
}
