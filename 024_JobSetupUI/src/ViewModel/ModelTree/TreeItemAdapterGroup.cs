/*
 * Defines a removable model-tree group node whose new children are TreeItemAdapter items, and
 * which can also hold nested groups. Clone builds a fresh group with the same name and a clone of
 * each child. OnRemoving first collects the tool assignments under the job setup whose Adapter is
 * one of this group's descendants. It then shows the user a warning and, only on confirmation,
 * clears those links before allowing removal.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree {
	internal class TreeItemAdapterGroup : TreeItemBase {
		public TreeItemAdapterGroup(TreeItemBase parent, string name) : base(parent, name) {
		}

		private TreeItemAdapterGroup() { } // For Clone().

		/// <summary>
		/// Group nodes accept children and nested groups and can be removed, but cannot be copied
		/// themselves.
		/// </summary>
		protected override void SetDefaults() {
			CanBeParent = true;
			CanBeRemoved = true;
			CanBeCopied = false;
			CanHaveGroups = true;
			ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.adapters.adapter");
			IconPath = "/JobSetupUI;component/icons/Adapter/Adapter 32 n p.png";

			childType = typeof(TreeItemAdapter);
		}

		public override object Clone() {
			TreeItemAdapterGroup sourceItemClone = new TreeItemAdapterGroup();

			sourceItemClone.Name = Name;

			foreach (TreeItemBase child in Children) {
				// Each child is cloned and then re-parented to the new group, so the copy shares
				// no child nodes with the source.
				TreeItemBase clone = (TreeItemBase)child.Clone();
				sourceItemClone.Children.Add(clone);
				clone.UpdateParent(sourceItemClone);
			}
			return sourceItemClone;
		}

		protected override bool OnRemoving() {
			List<TreeItemToolAssignment> assignmentsReferencingAdapterGroup = new List<TreeItemToolAssignment>();
			List<TreeItemBase> groupsOfReferencedAdapters = new List<TreeItemBase>();
			foreach (TreeItemToolAssignment assignment in JobSetupParent.TreeItemSetup.TreeItemToolAssignments.Children) {
				// Each item returned by GetAllChildren is compared by reference with the
				// assignment's current adapter.
				foreach (TreeItemBase modelObject in GetAllChildren<TreeItemBase>()) {
					if (assignment.Adapter == modelObject) {
						// An adapter used by several assignments is listed once for the warning,
						// while every matching assignment is still recorded for clearing.
						if (!groupsOfReferencedAdapters.Contains(modelObject))
							groupsOfReferencedAdapters.Add(modelObject);
						assignmentsReferencingAdapterGroup.Add(assignment);
					}
				}
			}
			if (ShowWarningWhenRerencesAreRemoved(groupsOfReferencedAdapters)) {
				foreach (TreeItemToolAssignment assignment in assignmentsReferencingAdapterGroup) {
					assignment.Adapter = null;
				}
				return true;
			} else {
				// False cancels the removal and leaves every assignment's Adapter as it was.
				return false;
			}
		}
	}
}
