using System; using System.Collections.Generic; using System.Linq; using System.Text; using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree {
	internal class TreeItemArborGroup : TreeItemBase {
		public TreeItemArborGroup(TreeItemBase parent, string name) : base(parent, name) {
		}

		/// <summary>
		/// Parameterless so Clone() can build an empty copy. Parent is set afterwards through
		/// UpdateParent on each child.
		/// </summary>
		private TreeItemArborGroup() { } // For Clone().

		protected override void SetDefaults() {
			CanBeParent = true;
			CanBeRemoved = true;
			CanBeCopied = false;
			CanHaveGroups = true;

			ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.arbors.arbor");
			
			childType = typeof(TreeItemArbor);
			IconPath = "/JobSetupUI;component/icons/Arbor/Arbor 32 n p.png";
		}

		public override object Clone() {
			TreeItemArborGroup sourceItemClone = new TreeItemArborGroup();

			// Only the name is carried over. Other settings come from SetDefaults of the new
			// instance.
			sourceItemClone.Name = Name;

			// Children are cloned one by one and then re-parented to the copy, so the copied
			// subtree never points back at this group.
			foreach (TreeItemBase child in Children) {
				TreeItemBase clone = (TreeItemBase)child.Clone();
				sourceItemClone.Children.Add(clone);
				clone.UpdateParent(sourceItemClone);
			}
			return sourceItemClone;
		}

		protected override bool OnRemoving() {
			List<TreeItemToolAssembly> assignmentsReferencingAdapterGroup = new List<TreeItemToolAssembly>();
			List<TreeItemBase> groupsOfReferencedAdapters = new List<TreeItemBase>();
			// Every tool assembly is tested against every descendant, so the cost grows with
			// assemblies × items.
			foreach (TreeItemToolAssembly assignment in JobSetupParent.TreeItemToolManager.TreeItemToolAssemblies.Children) {
				foreach (TreeItemBase modelObject in GetAllChildren<TreeItemBase>()) {
					if (assignment.Arbor == modelObject) {
						// Each referenced item is listed once in the warning, even when several
						// assemblies use it.
						if (!groupsOfReferencedAdapters.Contains(modelObject))
							groupsOfReferencedAdapters.Add(modelObject);
						assignmentsReferencingAdapterGroup.Add(assignment);
					}
				}
			}
			// Links are cleared only after the user confirms. Returning false cancels the removal
			// and leaves every assembly as it was.
			if (ShowWarningWhenRerencesAreRemoved(groupsOfReferencedAdapters)) {
				foreach (TreeItemToolAssembly assignment in assignmentsReferencingAdapterGroup) {
					assignment.Arbor = null;
				}
				return true;
			} else {
				return false;
			}
		}
	}
}
