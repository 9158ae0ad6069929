/*
 * Keeps an observable list of wrapper view models in step with the selected tree item's list of
 * mill tool offsets. The CurrentMillToolOffsets setter rebuilds the wrappers without copying them
 * back, because isUpdatingOffsets is false while it runs. After that, adds and removes on Offsets
 * are mirrored into the model list at the same index by Offsets_CollectionChanged. SelectedIndex
 * drives whether the remove command is enabled, and the add and remove commands move the selection
 * afterwards.
 */
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace JobSetupUI.ViewModel.Sidebars
{
    class SidebarMillToolOffsetsVM : BaseVM
    {
        TreeItemMillToolOffsets currentMillToolOffsets;
        /// <summary>
        /// While true, changes to Offsets are copied into the model list. It is false only while
        /// the list is rebuilt from the model.
        /// </summary>
        bool isUpdatingOffsets = true;
        int selectedIndex = -1;

        public TreeItemMillToolOffsets CurrentMillToolOffsets
        {
            set
            {
                currentMillToolOffsets = null;
                currentMillToolOffsets = value;

                // Clear raises a Reset action, which the change handler ignores, so the model
                // keeps its offsets.
                Offsets.Clear();
                isUpdatingOffsets = false;
                // Wraps a snapshot of the model offsets, so each model entry gets one wrapper in
                // the same order.
                currentMillToolOffsets.Offsets.ToList().ForEach(o => Offsets.Add(new MillToolOffsetVM(o)));
                isUpdatingOffsets = true;

                OnPropertyChanged(string.Empty);
            }
        }

        public ObservableCollection<MillToolOffsetVM> Offsets { get; set; }
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                selectedIndex = value;

                OnPropertyChanged(nameof(SelectedIndex));
                // Refreshes the remove button, which is enabled whenever the index is not -1.
                RemoveOffsetCommand.RaiseCanExecuteChanged();
            }
        }


        public SidebarMillToolOffsetsVM()
        {
            SetUpCommands();

            Offsets = new ObservableCollection<MillToolOffsetVM>();
            Offsets.CollectionChanged += Offsets_CollectionChanged;
        }

        public DelegateCommand AddOffsetCommand { get; private set; }
        public DelegateCommand RemoveOffsetCommand { get; private set; }

        void SetUpCommands()
        {
            AddOffsetCommand = new DelegateCommand(AddOffsetCommand_Execute);
            RemoveOffsetCommand = new DelegateCommand(RemoveOffsetCommand_Execute, RemoveOffsetCommand_CanExecute);
        }

        void AddOffsetCommand_Execute(object args)
        {
            Offsets.Add(new MillToolOffsetVM());
            SelectedIndex = Offsets.Count - 1;
        }

        void RemoveOffsetCommand_Execute(object args)
        {
            var oldSelectedIndex = SelectedIndex;

            // Through the change handler, this removes the model offset at the same index.
            Offsets.RemoveAt(SelectedIndex);

            // Selection moves to the previous row. For example, removing index 2 of three rows
            // selects 1. Removing row 0 keeps row 0 selected while rows remain, and gives -1,
            // which disables Remove, once the list is empty.
            if (oldSelectedIndex == 0 && Offsets.Count > 0)
            {
                SelectedIndex = 0;
            }
            else
            {
                SelectedIndex = oldSelectedIndex - 1;
            }
        }

        bool RemoveOffsetCommand_CanExecute(object args) => SelectedIndex != -1;

        private void Offsets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (isUpdatingOffsets)
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        // Only the first new item is copied. ObservableCollection.Add reports a
                        // single item, so this covers the add command.
                        currentMillToolOffsets.Offsets.Insert(e.NewStartingIndex, ((MillToolOffsetVM)e.NewItems[0]).MillToolOffset);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        currentMillToolOffsets.Offsets.RemoveAt(e.OldStartingIndex);
                        break;
                }
            }
        }
    }
}
