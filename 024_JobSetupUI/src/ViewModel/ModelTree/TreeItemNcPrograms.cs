/*
 * Container node for NC programs that can hold children but, unlike the fixtures and stocks nodes,
 * no groups. It cannot be removed or copied.
 */
using JobSetupUI.View.Visualization;

using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
	class TreeItemNcPrograms : TreeItemBase
	{
		public TreeItemNcPrograms(TreeItemBase parent, string name)
			: base(parent, name)
		{
		}

		private TreeItemNcPrograms()
		{
		}

		protected override void SetDefaults()
		{
			CanBeParent = true;
			CanBeRemoved = false;
			CanBeCopied = false;
			CanHaveGroups = false;
			ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.ncprograms.ncprogram");
			childType = typeof(TreeItemNcProgram);
			IconPath = "/JobSetupUI;component/icons/NC Programs/NC Programs 32 n p.png";
		}

		public override object Clone()
		{
			// Copies the name and deep-clones each child. UpdateParent runs after the add, so each
			// copied child points to the clone.
			TreeItemNcPrograms clone = new TreeItemNcPrograms();
			clone.Name = Name;
			foreach (TreeItemBase item in Children)
			{
				TreeItemBase child = (TreeItemBase)item.Clone();
				clone.Children.Add(child);
				child.UpdateParent(clone);
			}
			return clone;
		}
	}
}
