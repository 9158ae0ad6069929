using System; using System.Collections.Generic; using System.Linq; using System.Text; using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree {
	internal class TreeItemHolderGroup : TreeItemBase {
		public TreeItemHolderGroup(TreeItemBase parent, string name) : base(parent, name) {
		}

		/// <summary>
		/// Parameterless so Clone() can build an empty copy. Parent is set afterwards through
		/// UpdateParent on each child.
		/// </summary>
		private TreeItemHolderGroup() { } // For Clone().

		protected override void SetDefaults() {
			CanBeParent = true;
			CanBeRemoved = true;
			CanBeCopied = false;
			CanHaveGroups = true;

			ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.holders.holder");

			childType = typeof(TreeItemHolder);
			IconPath = "/JobSetupUI;component/icons/Holder/Holder 32 n p.png";
		}

		public override object Clone() {
			TreeItemHolderGroup sourceItemClone = new TreeItemHolderGroup();

			// Only the name is carried over. Every other setting comes from SetDefaults of the new
			// instance.
			sourceItemClone.Name = Name;

			// Children are cloned one by one, so the copy gets its own subtree. Each clone is
			// re-parented after being added, so it points to the copy and not to this group.
			foreach (TreeItemBase child in Children) {
				TreeItemBase clone = (TreeItemBase)child.Clone();
				sourceItemClone.Children.Add(clone);
				clone.UpdateParent(sourceItemClone);
			}
			return sourceItemClone;
		}

		protected override bool OnRemoving() {
			List<TreeItemToolAssembly> assignmentsReferencingRemovedHolder = new List<TreeItemToolAssembly>();
			List<TreeItemBase> groupsOfReferencedHolders = new List<TreeItemBase>();
			// Every tool assembly is tested against every descendant, so the cost grows with
			// assemblies × items.
			foreach (TreeItemToolAssembly assignment in JobSetupParent.TreeItemToolManager.TreeItemToolAssemblies.Children) {
				foreach (TreeItemBase modelObject in GetAllChildren<TreeItemBase>()) {
					if (assignment.Holder == modelObject) {
						// Each referenced item is listed once in the warning, even when several
						// assemblies point to it.
						if (!groupsOfReferencedHolders.Contains(modelObject))
							groupsOfReferencedHolders.Add(modelObject);
						assignmentsReferencingRemovedHolder.Add(assignment);
					}
				}
			}
			// References are cleared only after the user confirms. Returning false leaves the
			// group and all assemblies untouched.
			if (ShowWarningWhenRerencesAreRemoved(groupsOfReferencedHolders)) {
				foreach (TreeItemToolAssembly assignment in assignmentsReferencingRemovedHolder) {
					assignment.Holder = null;
				}
				return true;
			} else {
				return false;
			}
		}
	}
}
