/*
 * Backs the model tree's menu with six commands and two button-visibility flags, all acting on the
 * tree's selected item. Each CanExecute check and both visibility properties read
 * ModelTree.ViewModel.SelectedItem and its capability flags. The Execute methods then delegate to
 * the matching ModelTreeVM method. Because every answer depends on the selection, each selection
 * change in the attached tree re-raises all six CanExecute checks and both visibility
 * notifications. Until ModelTree is assigned, every check returns false.
 */
using JobSetupUI.View;
using JobSetupUI.ViewModel.ModelTree;
using System;

namespace JobSetupUI.ViewModel
{
    internal class ModelTreeMenuVM : BaseVM
    {
        //Fields
        private JobSetupUI.View.ModelTree modelTree;

        //Properties
        public DelegateCommand TreeAddChildCommand            { get; private set; }
        public DelegateCommand TreeAddGroupCommand            { get; private set; }
        public DelegateCommand TreeRemoveCommand              { get; private set; }
        public DelegateCommand TreeUngroupCommand             { get; private set; }
        public DelegateCommand TreeCopyCommand                { get; private set; }
        public DelegateCommand TreePasteCommand               { get; private set; }
        /// <summary>
        /// Assigning a new tree first detaches the handler from the previous tree, so only the
        /// current tree's selection refreshes the menu.
        /// </summary>
        public JobSetupUI.View.ModelTree ModelTree
        {
            get { return modelTree; }
            set
            {
                if (modelTree != null)
                {
                    modelTree.ViewModel.ItemSelected -= ViewModel_ItemSelected;
                }
                modelTree = value;
                modelTree.ViewModel.ItemSelected += ViewModel_ItemSelected;
            }
        }

        //Constructor
        public ModelTreeMenuVM()
        {
            SetUpCommands();
        }

        //Event handling
        private void ViewModel_ItemSelected(object sender, TreeItemBase e)
        {
            // The selection drives every CanExecute result, so all six commands are re-evaluated
            // on each selection.
            TreeAddChildCommand.RaiseCanExecuteChanged();
            TreeAddGroupCommand.RaiseCanExecuteChanged();
            TreeRemoveCommand.RaiseCanExecuteChanged();
            TreeUngroupCommand.RaiseCanExecuteChanged();
            TreeCopyCommand.RaiseCanExecuteChanged();
            TreePasteCommand.RaiseCanExecuteChanged();

            OnPropertyChanged(nameof(this.AddGroupButtonVisible));
            OnPropertyChanged(nameof(this.RemoveGroupButtonVisible));
        }

        //Command Setup
        private void SetUpCommands()
        {
            // Each command pairs an Execute method with a CanExecute check. The Execute methods
            // dereference ModelTree and the selection without null checks, so they assume their
            // CanExecute has returned true.
            TreeAddChildCommand     = new DelegateCommand(this.TreeAddChildCommand_Execute, this.TreeAddChildCommand_CanExecute);
            TreeAddGroupCommand     = new DelegateCommand(this.TreeAddGroupCommand_Execute, this.TreeAddGroupCommand_CanExecute);
            TreeRemoveCommand       = new DelegateCommand(this.TreeRemoveCommand_Execute, this.TreeRemoveCommand_CanExecute);
            TreeUngroupCommand      = new DelegateCommand(this.TreeUngroupCommand_Execute, this.TreeUngroupCommand_CanExecute);
            TreeCopyCommand         = new DelegateCommand(this.TreeCopyCommand_Execute, this.TreeCopyCommand_CanExecute);
            TreePasteCommand        = new DelegateCommand(this.TreePasteCommand_Execute, this.TreePasteCommand_CanExecute);
        }

        //Add child
        private void TreeAddChildCommand_Execute(object args)
        {
            // A selection that can hold children receives the new child; otherwise the child is
            // added to the selection's parent, that is, as a sibling.
            if (ModelTree.ViewModel.SelectedItem.CanBeParent)
            {
                ModelTree.ViewModel.AddChildToSelectedItem();
            }
            else
            {
                ModelTree.ViewModel.AddChildToSelectedItemParent();
            }
        }
        private bool TreeAddChildCommand_CanExecute(object args)
        {
            if (ModelTree == null)
            {
                return false;
            }
            var selectedElement = ModelTree.ViewModel.SelectedItem;
            // Enabled when either the selection or its parent can be a parent, which are the two
            // targets the Execute method chooses between.
            if (selectedElement?.CanBeParent == true)
            {
                return true;
            }
            if (selectedElement?.Parent?.CanBeParent == true)
            {
                return true;
            }
            return false;
        }

        //Add group
        private void TreeAddGroupCommand_Execute(object args)
        {
            // The target is chosen by CanBeParent alone: a selection that can be a parent receives
            // the group, and any other selection passes it to its parent.
            if (ModelTree.ViewModel.SelectedItem.CanBeParent)
            {
                ModelTree.ViewModel.AddGroupToSelectedItem();
            }
            else
            {
                ModelTree.ViewModel.AddGroupToSelectedItemParent();
            }
        }
        private bool TreeAddGroupCommand_CanExecute(object args)
        {
            if (ModelTree == null)
            {
                return false;
            }
            var selectedElement = ModelTree.ViewModel.SelectedItem;
            // Both flags must hold on the same node. For example, a parent that can hold children
            // but not groups does not enable this command by itself.
            if (selectedElement?.CanBeParent == true && selectedElement?.CanHaveGroups == true)
            {
                return true;
            }
            if (selectedElement?.Parent?.CanBeParent == true && selectedElement?.Parent?.CanHaveGroups == true)
            {
                return true;
            }
            return false;
        }

        //Remove item
        private void TreeRemoveCommand_Execute(object args)
        {
            ModelTree.ViewModel.RemoveSelectedItem();
        }
        private bool TreeRemoveCommand_CanExecute(object args)
        {
            if (ModelTree == null)
            {
                return false;
            }
            var selectedElement = ModelTree.ViewModel.SelectedItem;
            if (selectedElement == null)
            {
                return false;
            }
            // Remove is enabled only for a selected item flagged CanBeRemoved.
            return selectedElement.CanBeRemoved;
        }

        //Ungroup
        private void TreeUngroupCommand_Execute(object args)
        {
            ModelTree.ViewModel.UngroupSelectedItem();
        }
        private bool TreeUngroupCommand_CanExecute(object args)
        {
            if (ModelTree == null)
            {
                return false;
            }
            var selectedElement = ModelTree.ViewModel.SelectedItem;
            if (selectedElement == null)
            {
                return false;
            }
            // Ungrouping is gated by the same CanBeRemoved flag as removal.
            return selectedElement.CanBeRemoved;
        }

        public bool AddGroupButtonVisible 
        {
            get
            {
                if (ModelTree == null)
                {
                    return false;
                }
                var selectedElement = ModelTree.ViewModel.SelectedItem;
                if (selectedElement == null)
                {
                    return false;
                }
                if (!selectedElement.CanHaveGroups)
                {
                    // Shown when the selection itself can hold groups, or when it cannot but its
                    // parent can.
                    return selectedElement.Parent?.CanHaveGroups == true;
                }
                return true;
            }
        }
        public bool RemoveGroupButtonVisible
        {
            get
            {
                if (ModelTree == null)
                {
                    return false;
                }
                var selectedElement = ModelTree.ViewModel.SelectedItem;
                if (selectedElement == null)
                {
                    return false;
                }
                // Needs all three flags on the selection itself; the parent is not consulted here.
                return selectedElement.CanHaveGroups && selectedElement.CanBeParent && selectedElement.CanBeRemoved;
            }
        }

        //Copy
        private void TreeCopyCommand_Execute(object args)
        {
            ModelTree.ViewModel.CopySelectedItem();
            // Copying changes CopiedItem without changing the selection, so no ItemSelected
            // arrives and the paste check has to be refreshed here.
            this.TreePasteCommand.RaiseCanExecuteChanged();
        }
        private bool TreeCopyCommand_CanExecute(object args)
        {
            if (ModelTree == null)
            {
                return false;
            }
            var selectedElement = ModelTree.ViewModel.SelectedItem;
            if (selectedElement == null)
            {
                return false;
            }
            // Copy is enabled only for a selected item flagged CanBeCopied.
            return selectedElement.CanBeCopied;
        }

        //Paste
        private void TreePasteCommand_Execute(object args)
        {
            ModelTree.ViewModel.PasteToSelectedItem();
        }
        private bool TreePasteCommand_CanExecute(object args)
        {
            if (ModelTree == null)
            {
                return false;
            }
            var selectedElement = ModelTree.ViewModel.SelectedItem;
            var copiedElement = ModelTree.ViewModel.CopiedItem;

            // Matches the two cases in ModelTreeVM.PasteToSelectedItem. A selection of the same
            // type as the copy takes it as a sibling, and a selection whose AllowedChildType is
            // the copy's type takes it as a child. With no selection or nothing copied, paste
            // stays disabled.
            if (selectedElement != null && copiedElement != null)
            {
                // this is needed to be able to paste the copied element to the same parent type
                if (selectedElement.GetType().Equals(copiedElement.GetType()))
                {
                    return true;
                }
                // else if the copied item type can be paste to the type of the selected item
                else if (selectedElement.AllowedChildType != null && selectedElement.AllowedChildType.Equals(copiedElement.GetType()))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
