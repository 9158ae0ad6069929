/*
 * Keeps an observable list of wrapper view models in step with the selected tree item's list of
 * turning tool offsets, and offers the tip direction choices. The CurrentTurnToolOffsets setter
 * rebuilds the wrappers while mirroring is off. After that, adds and removes on Offsets are copied
 * into the model list at the same index by Offsets_CollectionChanged. The add and remove commands
 * change Offsets and then move SelectedIndex, which in turn refreshes whether Remove is enabled.
 * TipDirections is filled once in the constructor.
 */
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace JobSetupUI.ViewModel.Sidebars
{
    class SidebarTurnToolOffsetsVM : BaseVM
    {
        TreeItemTurnToolOffsets currentTurnToolOffsets;
        /// <summary>
        /// While true, changes to Offsets are copied into the model list. It is false only while
        /// wrappers are rebuilt from the model, so the model's own offsets aren't inserted into it
        /// again.
        /// </summary>
        bool isUpdatingOffsets = true;
        int selectedIndex = -1;

        public TreeItemTurnToolOffsets CurrentTurnToolOffsets
        {
            set
            {
                currentTurnToolOffsets = null;
                currentTurnToolOffsets = value;

                // Clear raises a Reset action, which the change handler ignores, so the model list
                // isn't cleared.
                Offsets.Clear();
                isUpdatingOffsets = false;
                // Wraps a snapshot of the model offsets, keeping their order.
                currentTurnToolOffsets.Offsets.ToList().ForEach(o => Offsets.Add(new TurnToolOffsetVM(o)));
                isUpdatingOffsets = true;


                OnPropertyChanged(string.Empty);
            }
        }

        public ObservableCollection<TurnToolOffsetVM> Offsets { get; set; }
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


        public SidebarTurnToolOffsetsVM()
        {
            // Commands are created first because the SelectedIndex setter uses
            // RemoveOffsetCommand.
            SetUpCommands();
            TipDirections = LoadTipDirections();

            Offsets = new ObservableCollection<TurnToolOffsetVM>();
            Offsets.CollectionChanged += Offsets_CollectionChanged;
        }

        public DelegateCommand AddOffsetCommand { get; private set; }
        public DelegateCommand RemoveOffsetCommand { get; private set; }
        public ObservableCollection<int> TipDirections { get; set; }


        void SetUpCommands()
        {
            AddOffsetCommand = new DelegateCommand(AddOffsetCommand_Execute);
            RemoveOffsetCommand = new DelegateCommand(RemoveOffsetCommand_Execute, RemoveOffsetCommand_CanExecute);
        }

        void AddOffsetCommand_Execute(object args)
        {
            Offsets.Add(new TurnToolOffsetVM());
            // Selects the new last row. The change handler has already inserted the new model
            // offset at that index.
            SelectedIndex = Offsets.Count - 1;
        }

        void RemoveOffsetCommand_Execute(object args)
        {
            var oldSelectedIndex = SelectedIndex;

            // Through the change handler, this also removes the model offset at the same index.
            Offsets.RemoveAt(SelectedIndex);

            // Selection moves to the previous row. For example, removing index 1 of two rows
            // selects 0. Removing row 0 keeps row 0 while rows remain. Removing the only row gives
            // -1 and disables Remove.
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
                        // Only the first new item is mirrored. That is enough for single Add
                        // calls, which report one item each.
                        currentTurnToolOffsets.Offsets.Insert(e.NewStartingIndex, ((TurnToolOffsetVM)e.NewItems[0]).TurnToolOffset);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        currentTurnToolOffsets.Offsets.RemoveAt(e.OldStartingIndex);
                        break;
                }
            }
        }

        /// <summary>
        /// Yields ten values, 0 through 9, in ascending order.
        /// </summary>
        ObservableCollection<int> LoadTipDirections()
        {
            var tipDirections = new List<int>();
            for (int i = 0; i < 10; i++)
            {
                tipDirections.Add(i);
            }

            return new ObservableCollection<int>(tipDirections);
        }
    }
}
