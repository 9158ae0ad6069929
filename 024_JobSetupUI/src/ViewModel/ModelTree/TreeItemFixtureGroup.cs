/*
 * Defines a removable model-tree group node whose new children are TreeItemFixture items, and
 * which can also hold nested groups. Clone builds a fresh group with the same name and a clone of
 * each child. OnRemoving scans the stock assignments under the job setup for any whose Fixture is
 * one of this group's descendants. It warns the user with those fixtures and, only on
 * confirmation, sets the matching Fixture links to null before allowing removal.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree {
	internal class TreeItemFixtureGroup : TreeItemBase {
		public TreeItemFixtureGroup(TreeItemBase parent, string name) : base(parent, name) {
		}

		private TreeItemFixtureGroup() { } // For Clone().

		/// <summary>
		/// Group nodes accept children and nested groups and can be removed, but cannot be copied
		/// themselves.
		/// </summary>
		protected override void SetDefaults() {
			CanBeParent = true;
			CanBeRemoved = true;
			CanBeCopied = false;
			CanHaveGroups = true;
			ChildName = Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.fixtures.fixture");
			IconPath = "/JobSetupUI;component/icons/Fixture/Fixture 32 n p.png";

			childType = typeof(TreeItemFixture);
		}

		public override object Clone() {
			TreeItemFixtureGroup sourceItemClone = new TreeItemFixtureGroup();

			sourceItemClone.Name = Name;

			foreach (TreeItemBase child in Children) {
				// Each cloned child is added to the new group and then re-parented to it, so the
				// copy is independent of the source's children.
				TreeItemBase clone = (TreeItemBase)child.Clone();
				sourceItemClone.Children.Add(clone);
				clone.UpdateParent(sourceItemClone);
			}
			return sourceItemClone;
		}

		protected override bool OnRemoving() {
			// Despite its name, this list holds stock assignments, and the next list holds the
			// referenced fixtures.
			List<TreeItemStockAssignment> assignmentsReferencingAdapterGroup = new List<TreeItemStockAssignment>();
			List<TreeItemBase> groupsOfReferencedAdapters = new List<TreeItemBase>();
			foreach (TreeItemStockAssignment assignment in JobSetupParent.TreeItemSetup.TreeItemStockAssignments.Children) {
				// Every stock assignment is compared by reference against every item
				// GetAllChildren returns, so the cost grows with assignments times items.
				foreach (TreeItemBase modelObject in GetAllChildren<TreeItemBase>()) {
					if (assignment.Fixture == modelObject) {
						// A fixture used by several assignments appears once in the warning, while
						// each of those assignments is still recorded.
						if (!groupsOfReferencedAdapters.Contains(modelObject))
							groupsOfReferencedAdapters.Add(modelObject);
						assignmentsReferencingAdapterGroup.Add(assignment);
					}
				}
			}
			// Fixture links are cleared only after the user confirms. Returning false cancels the
			// removal and leaves every assignment as it was.
			if (ShowWarningWhenRerencesAreRemoved(groupsOfReferencedAdapters)) {
				// Only the recorded assignments change, and unrelated assignments keep their
				// fixtures.
				foreach (TreeItemStockAssignment assignment in assignmentsReferencingAdapterGroup) {
					assignment.Fixture = null;
				}
				return true;
			} else {
				return false;
			}
		}
	}
}
