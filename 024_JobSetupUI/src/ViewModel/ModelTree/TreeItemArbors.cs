/*
 * Container node for arbors that cannot be removed or copied and allows groups. New children take
 * a localized arbor name, and childType is TreeItemArbor.
 */
using JobSetupUI.View.Visualization;

using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
	class TreeItemArbors : TreeItemBase
	{
		public TreeItemArbors(TreeItemBase parent, string name)
			: base(parent, name)
		{
		}

		private TreeItemArbors()
		{
		}

		protected override void SetDefaults()
		{
			CanBeParent = true;
			CanBeRemoved = false;
			CanBeCopied = false;
			CanHaveGroups = true;
			ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.arbors.arbor");
			childType = typeof(TreeItemArbor);
			IconPath = "/JobSetupUI;component/icons/Arbor/Arbor 32 n p.png";
		}

		public override object Clone()
		{
			// Copies the name and deep-clones each child, re-parenting it to the clone after it is
			// added.
			TreeItemArbors clone = new TreeItemArbors();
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
