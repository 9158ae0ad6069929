/*
 * Leaf node that carries a WPF Control in SidebarControl. All its flags are false, so it cannot be
 * a parent, be removed or be copied, and Clone throws NotSupportedException.
 */
using System;
using System.Windows.Controls;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemUserDefined : TreeItemBase
    {
        public Control SidebarControl { get; set; }
        public TreeItemUserDefined(TreeItemBase parent, string name) : base(parent, name)
        {
        }

        private TreeItemUserDefined()
        {     
        }

        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;
        }

        public override object Clone()
        {
            throw new NotSupportedException();
        }
    }
}
