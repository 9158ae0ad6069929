/*
 * Backs a sidebar for a tree item that has no editor of its own. It shows and edits the item's
 * name and offers commands that add a child or a group. CurrentTreeItem must be set before Name is
 * read. ModelTree must be set before the capability flags are read or either command runs, because
 * those act on the tree's selected item rather than on CurrentTreeItem.
 */
using JobSetupUI.View;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ViewModel.Sidebars
{
    class SidebarEmptyParentVM : BaseVM
    {
        TreeItemBase currentTreeItem;
        public TreeItemBase CurrentTreeItem
        {
            set
            {
                currentTreeItem = value;
                // An empty property name tells WPF bindings that every property changed, so the
                // whole panel refreshes for the new item.
                OnPropertyChanged(string.Empty);
            }
        }

        public JobSetupUI.View.ModelTree ModelTree { get; set; }


        public string Name
        {
            get => currentTreeItem.Name;
            set
            {
                currentTreeItem.Name = value;
            }
        }


        /// <summary>
        /// Reads the tree's current selection, not the stored item.
        /// </summary>
        public bool CanHaveGroups => ModelTree.ViewModel.SelectedItem.CanHaveGroups;

        public bool CanBeRemoved => ModelTree.ViewModel.SelectedItem.CanBeRemoved;


        public DelegateCommand AddChildCommand { get; private set; }
        public DelegateCommand AddGroupCommand { get; private set; }


        public SidebarEmptyParentVM()
        {
            SetUpCommands();
        }

        void SetUpCommands()
        {
            AddChildCommand = new DelegateCommand(AddChildCommand_Execute);
            AddGroupCommand = new DelegateCommand(AddGroupCommand_Execute);
        }

        private void AddChildCommand_Execute(object args)
        {
            ModelTree.ViewModel.AddChildToSelectedItem();
        }

        private void AddGroupCommand_Execute(object args)
        {
            ModelTree.ViewModel.AddGroupToSelectedItem();
        }
    }
}
