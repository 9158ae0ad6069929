/*
 * Shows the work offsets of a tree item as a list of WorkOffsetVM and mirrors adds and removes
 * back into the item's offset list by index, so the two lists stay parallel. Assigning
 * CurrentWorkOffsets rebuilds the view list with mirroring turned off. The add and remove commands
 * change only the view list and rely on the CollectionChanged handler to update the model.
 */
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace JobSetupUI.ViewModel.Sidebars
{
  class SidebarWorkOffsetsVM : BaseVM
  {
    TreeItemWorkOffsets currentWorkOffsets;
    public TreeItemWorkOffsets CurrentWorkOffsets
    {
      set
      {
        currentWorkOffsets = null;

        currentWorkOffsets = value;
        Offsets.Clear();
        // Mirroring is off while copying; otherwise each Add would insert the offset into the
        // model a second time.
        isUpdatingOffsets = false;
        currentWorkOffsets.Offsets.ToList().ForEach(o => Offsets.Add(new WorkOffsetVM(o)));
        isUpdatingOffsets = true;

        OnPropertyChanged(string.Empty);
      }
    }
    public ObservableCollection<WorkOffsetVM> Offsets { get; set; }
    bool isUpdatingOffsets = true;

    int selectedIndex = -1;
    public int SelectedIndex
    {
      get { return selectedIndex; }
      set
      {
        selectedIndex = value;
        OnPropertyChanged("SelectedIndex");
        // The Remove button's enabled state depends on the selection, so it is requeried on every
        // change.
        RemoveOffsetCommand.RaiseCanExecuteChanged();
      }
    }

    public SidebarWorkOffsetsVM()
    {
      SetUpCommands();
      Offsets = new ObservableCollection<WorkOffsetVM>();
      Offsets.CollectionChanged += Offsets_CollectionChanged;
    }

    public DelegateCommand AddOffsetCommand { get; private set; }
    public DelegateCommand RemoveOffsetCommand { get; private set; }

    void SetUpCommands()
    {
      AddOffsetCommand = new DelegateCommand(AddOffsetCommand_Execute, null);
      RemoveOffsetCommand = new DelegateCommand(RemoveOffsetCommand_Execute, RemoveOffsetCommand_CanExecute);
    }

    void AddOffsetCommand_Execute(object args)
    {
      Offsets.Add(new WorkOffsetVM());
      // Selects the new last row; the handler has already inserted its offset at the same index in
      // the model.
      SelectedIndex = Offsets.Count - 1;
    }

    void RemoveOffsetCommand_Execute(object args)
    {
      var prevIndex = SelectedIndex;
      Offsets.RemoveAt(SelectedIndex);
      // The selection moves to the row above, and removing the first row keeps index 0 while rows
      // remain. For example, removing index 2 of 4 selects 1, while removing the only row gives
      // -1, which disables Remove.
      if (prevIndex == 0 && Offsets.Count > 0)
        SelectedIndex = 0;
      else
        SelectedIndex = prevIndex - 1;    
    }

    bool RemoveOffsetCommand_CanExecute(object args)
    {
      return SelectedIndex != -1;
    }

    void Offsets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if(isUpdatingOffsets)
      { 
        switch (e.Action)
        {
          // re-add item form data in case of move
          case NotifyCollectionChangedAction.Add:
            // Only the first new item is mirrored, so adds must be single items; Move, Replace and
            // Reset are not mirrored.
            currentWorkOffsets.Offsets.Insert(e.NewStartingIndex, ((WorkOffsetVM)e.NewItems[0]).WorkOffset);
            break;

          case NotifyCollectionChangedAction.Remove:
            currentWorkOffsets.Offsets.RemoveAt(e.OldStartingIndex);
            break;
        }
      }
    }
  }
}
