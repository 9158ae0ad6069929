/*
 * Tree node that keeps an observable list of turning tool offsets and reports any change in it as
 * a change of the node. SetDefaults creates the list and hooks CollectionChanged, whose handler
 * subscribes to the Changed event of each added offset and unsubscribes each removed one. As a
 * result, list edits and edits inside an offset both end in OnChanged. The node cannot have
 * children or groups and cannot be removed or copied.
 */
using JobSetupUI.Model;
using System;
using System.Collections.ObjectModel;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemTurnToolOffsets : TreeItemBase
    {
        public TreeItemTurnToolOffsets(TreeItemBase parent, string name) : base(parent, name)
        {
        }

        private TreeItemTurnToolOffsets()
        {     
        }

        public ObservableCollection<TurnToolOffset> Offsets { get; set; }

        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;
            IconPath = "/JobSetupUI;component/icons/WorkOffsets/WorkOffsets 32 n p.png";
            Offsets = new ObservableCollection<TurnToolOffset>();
            Offsets.CollectionChanged += Offsets_CollectionChanged;
        }

        private void Offsets_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Subscriptions move only on Add and Remove. Other actions such as Replace or Reset
            // leave them unchanged, while OnChanged still runs for every action.
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (var item in e.NewItems)
                    {
                        ((TurnToolOffset)item).Changed += Item_Changed;
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (var item in e.OldItems)
                    {
                        ((TurnToolOffset)item).Changed -= Item_Changed;
                    }
                    break;
                default:
                    break;
            }
            OnChanged();
        }

        private void Item_Changed(object sender, EventArgs e)
        {
            OnChanged();
        }

        /// <summary>
        /// The offsets are added to the copy's list.
        /// </summary>
        public override object Clone()
        {
            var item = new TreeItemTurnToolOffsets()
            {
                Name = Name
            };
            // The copy's list receives the very same offset objects rather than new ones, so both
            // nodes share them.
            foreach (TurnToolOffset offset in Offsets)
            {
                item.Offsets.Add(offset);
            }
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase newChild = (TreeItemBase)child.Clone();
                item.Children.Add(newChild);
                newChild.UpdateParent(item);
            }
            return item;
        }
    }
}
