/*
 * Holds the job-setup tree: its top-level items, the selected item, a copied item and a search
 * text. Selection changes are published through ItemSelected, and the add, remove, ungroup, copy
 * and paste methods all act on SelectedItem. Changed events of top-level items are re-raised as
 * this model's Changed event. FilteredChildren is the list to display: the top-level items when
 * the search is empty, otherwise a flat list of matching items, re-announced 300 ms after the last
 * search edit.
 */
using JobSetupUI.View.Control.Utility;
using JobSetupUI.ViewModel.ModelTree;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Input;
using TimerInterval = System.Timers.Timer;

namespace JobSetupUI.ViewModel
{
    internal class ModelTreeVM : BaseVM
    {
        protected readonly ObservableCollection<TreeItemJobSetup> children = new ObservableCollection<TreeItemJobSetup>();

        private bool hasRemovedSearchText;
        private string searchText = "";
        private TimerInterval updateTimer;
        private TreeItemBase selectedItem;
        private TreeItemBase copiedItem;

        public ObservableCollection<TreeItemJobSetup> Children { get => children; }

        public TreeItemBase SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // Raises ItemSelected on every assignment, even when the same item is assigned
                // again.
                selectedItem = value;
                OnItemSelected(selectedItem);
            }
        }
        public TreeItemBase CopiedItem
        {
            get { return copiedItem; }
            private set { copiedItem = value; }
        }
        public event EventHandler Changed;
        public event EventHandler<TreeItemBase> ItemSelected;

        private void OnItemSelected(TreeItemBase selectedItem)
        {
            ItemSelected?.Invoke(this, selectedItem);
        }

        public ModelTreeVM()
        {
            
            ItemDoubleClickCommand = new DelegateCommand(this.ItemDoubleClickCommand_Execute);
           
            Children.CollectionChanged += Children_CollectionChanged;

            // One-shot timer that debounces search edits; when it fires, FilteredChildren is
            // announced from the timer's thread.
            updateTimer = new TimerInterval(300) { AutoReset = false };
            updateTimer.Elapsed += (a, b) => { OnPropertyChanged(nameof(FilteredChildren)); };
        }

        public ICommand ItemDoubleClickCommand { get; private set; }

        private void ItemDoubleClickCommand_Execute(object args)
        {
            RaiseOpenSidebar();

            var tree = SelectedItem;
            // Double-clicking an item that has children also toggles whether it is expanded, while
            // a leaf item only opens the sidebar.
            if (tree.Children.Count > 0)
            {
                tree.IsExpanded = !tree.IsExpanded;
            }
        }

        public event EventHandler OpenSidebarEvent;


        public void AddChildToSelectedItem()
        {
            TreeItemBase selectedElement = SelectedItem;

            if (selectedElement != null && selectedElement.CanBeParent)
            {
                selectedElement.AddChild();
                // Expanded so that the newly added child is visible.
                selectedElement.IsExpanded = true;
            }
        }

        public void AddGroupToSelectedItem()
        {
            TreeItemBase selectedElement = SelectedItem;

            if (selectedElement != null && selectedElement.CanBeParent && selectedElement.CanHaveGroups)
            {
                selectedElement.AddGroup();
                selectedElement.IsExpanded = true;
            }
        }
        

        public void AddChildToSelectedItemParent()
        {
            TreeItemBase selectedElement = SelectedItem;

            if (selectedElement != null && selectedElement.Parent != null)
            {
                selectedElement.Parent.AddChild();
            }
        }

        public void AddGroupToSelectedItemParent()
        {
            TreeItemBase selectedElement = SelectedItem;

            if (selectedElement != null && selectedElement.Parent != null)
            {
                selectedElement.Parent.AddGroup();
            }
        }

        public void RemoveSelectedItem()
        {
            TreeItemBase selectedElement = SelectedItem;

            if (selectedElement != null && selectedElement.CanBeRemoved)
            {
                selectedElement.Remove();
            }
        }

        public void UngroupSelectedItem()
        {
            TreeItemBase selectedElement = SelectedItem;

            if (selectedElement != null && selectedElement.CanBeRemoved)
            {
                selectedElement.Ungroup();
            }
        }

        public void CopySelectedItem()
        {
            TreeItemBase selectedElement = SelectedItem;

            if (selectedElement != null && selectedElement.CanBeCopied)
            {
                // The stored copy is a clone with " - Copy" appended to its name, for example
                // "Coil" becomes "Coil - Copy".
                CopiedItem = (TreeItemBase)selectedElement.Clone();
                CopiedItem.Name += " - Copy";
            }
        }

        public void PasteToSelectedItem()
        {
            if (SelectedItem != null)
            {
                TreeItemBase parent = null;
                // in case the selected item has the same type as the copied one; this is needed to allow paste for Exciter and TransferZones with Job parent
                if (SelectedItem.GetType().Equals(CopiedItem.GetType()))
                {
                    parent = SelectedItem.Parent;
                }
                else if (SelectedItem.AllowedChildType.Equals(CopiedItem.GetType()))
                {
                    // Otherwise the selection itself becomes the parent when its AllowedChildType
                    // is the copy's type.
                    parent = SelectedItem;
                }
                // When neither case matches, parent stays null and nothing is pasted.
                if (parent != null)
                {
                    // Each paste makes a fresh clone, so the stored copy can be pasted any number
                    // of times.
                    var child = (TreeItemBase)CopiedItem.Clone();
                    // rename in case another child with that name exists
                    if (parent.Children.Where(x => x.Name.Equals(CopiedItem.Name)).Count() != 0)
                    {
                        // Tries suffixes from 1 up to Count+1; the parent has only Count children,
                        // so one of these names is always free. For example, with "Coil - Copy"
                        // and "Coil - Copy 1" present, the child becomes "Coil - Copy 2".
                        for (int i = 1; i <= parent.Children.Count + 1; i++)
                        {
                            if (parent.Children.Where(x => x.Name.Equals(CopiedItem.Name + " " + i)).Count() == 0)
                            {
                                child.Name = CopiedItem.Name + " " + i;
                                break;
                            }
                        }
                    }
                    // After adding the child, the parent is expanded, the child's parent link is
                    // updated and the child is marked selected.
                    parent.AddChild(child);
                    parent.IsExpanded = true;
                    child.UpdateParent(parent);
                    child.IsSelected = true;
                }
            }
        }

        private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only top-level items are wired here: added items get the Changed and PropertyChanged
            // handlers, and removed items lose them. Other actions leave the subscriptions
            // unchanged, but both lists are still re-announced.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (TreeItemBase newItem in e.NewItems)
                {
                    newItem.Changed += TreeItem_Changed;
                    newItem.PropertyChanged += OnPropertyChanged;
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (TreeItemBase newItem in e.OldItems)
                {
                    newItem.Changed -= TreeItem_Changed;
                    newItem.PropertyChanged -= OnPropertyChanged;
                }
            }

            OnPropertyChanged(nameof(Children));
            OnPropertyChanged(nameof(FilteredChildren));
        }

        private void TreeItem_Changed(object sender, EventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void RaiseOpenSidebar()
        {
            if (OpenSidebarEvent != null)
                OpenSidebarEvent(this, new EventArgs());
        }

        public ObservableCollection<TreeItemBase> FilteredChildren
        {
            get
            {
                var children = (System.Collections.Generic.IEnumerable<TreeItemBase>)Children;

                if (!string.IsNullOrEmpty(SearchText))
                {
                    // A non-empty search flattens the whole tree and keeps the visible items whose
                    // name contains the text, ignoring case. For example, searching "coil" finds a
                    // nested item named "Coil 2".
                    children = Utils.Flatten(children, treeItem => treeItem.Children);
                    var searchText = SearchText.ToLower();

                    children = children.Where(treeItem => treeItem.Name.ToLower().Contains(searchText) && treeItem.IsVisible);
                }

                // After the search has been cleared, the first read marks the stored selection as
                // selected again and then drops the flag.
                if (hasRemovedSearchText)
                {
                    if (SelectedItem != null)
                    {
                        SelectedItem.IsSelected = true;
                    }

                    hasRemovedSearchText = false;
                }

                // Every read returns a new collection, a snapshot that does not follow later
                // changes.
                return new ObservableCollection<TreeItemBase>(children);
            }
        }

        public string SearchText
        {
            get => searchText;
            set
            {
                // Only a change from non-empty to empty counts as clearing the search.
                if (!string.IsNullOrEmpty(searchText) && string.IsNullOrEmpty(value))
                {
                    hasRemovedSearchText = true;
                }

                searchText = value;
                OnPropertyChanged(nameof(SearchText));

                // Stop followed by Start restarts the 300 ms countdown, so typing several
                // characters yields only one FilteredChildren notification.
                updateTimer.Stop();
                updateTimer.Start();
            }
        }

        private TreeItemBase CopiedElement { get; set; }
    }
}
