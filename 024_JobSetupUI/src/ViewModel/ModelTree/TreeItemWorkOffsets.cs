/*
 * Keeps the setup's work offsets in an observable collection and reports any addition, removal or
 * edit of an offset as a change of this tree item. Subscriptions to each offset's Changed event
 * follow the collection through its CollectionChanged event.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using JobSetupUI.Model;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemWorkOffsets : TreeItemBase
    {
        public TreeItemWorkOffsets(TreeItemBase parent, string name) : base(parent, name)
        {
        }
        private TreeItemWorkOffsets() { }
        //Properties
        public ObservableCollection<WorkOffset> Offsets { get; set; }
        //Defaults
        protected override void SetDefaults()
        {
            CanBeParent = false;
            CanBeRemoved = false;
            CanBeCopied = false;
            CanHaveGroups = false;
            IconPath = "/JobSetupUI;component/icons/WorkOffsets/WorkOffsets 32 n p.png";
            // Offsets has a public setter, but a collection assigned later would not get this
            // subscription.
            Offsets = new ObservableCollection<WorkOffset>();
            Offsets.CollectionChanged += Offsets_CollectionChanged;
        }

        private void Offsets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Subscriptions change only on Add and Remove; other actions reach only the
                    // OnChanged call at the end.
                    foreach (var item in e.NewItems)
                        ((WorkOffset) item).Changed += Item_Changed;
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var item in e.OldItems)
                        ((WorkOffset) item).Changed -= Item_Changed;
                    break;
            }
            OnChanged();
        }

        private void Item_Changed(object sender, EventArgs e)
        {
            OnChanged();
        }

        //Misc

        public override object Clone()
        {
            // The offsets are added to the collection from SetDefaults.
            TreeItemWorkOffsets newItem = new TreeItemWorkOffsets();
            newItem.Name = Name;
            // The clone receives the same WorkOffset instances, not copies. Each Add subscribes
            // the clone as well, so an edit to one offset marks both items changed.
            foreach (WorkOffset offset in Offsets)
                newItem.Offsets.Add(offset);
            foreach (TreeItemBase child in Children)
            {
                TreeItemBase copiedChild = (TreeItemBase)child.Clone();
                newItem.Children.Add(copiedChild);
                copiedChild.UpdateParent(newItem);
            }
            return newItem;
        }
    }
}
