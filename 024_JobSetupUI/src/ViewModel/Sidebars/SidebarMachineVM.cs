/*
 * Lists the machine definition files found under a folder and keeps the machine tree item's file
 * reference in step with the chosen entry. The constructor scans the folder once into
 * LoadedMachines. Assigning CurrentMachine looks up the item's stored file name in that list, and
 * choosing SelectedMachine writes the entry's file name back to the tree item. Setting FileName
 * adds one more entry built from a chosen path and selects it.
 */
using JobSetupUI.ViewModel.ModelTree;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace JobSetupUI.ViewModel.Sidebars
{
  class SidebarMachineVM : BaseVM
  {
    TreeItemMachine currentMachine;
    public TreeItemMachine CurrentMachine
    {
      set
      {
        currentMachine = value;
        selectedMachine = LoadedMachines.FirstOrDefault(m => m.FileName == currentMachine.FileName);
        // this may happen if there's an issue with reading the machine in the sim tree
        // reset then so it doesn't link to non-existent files
        if (selectedMachine == null)
          currentMachine.FileName = null;

        // An empty property name raises the change for every bound property at once, so the view
        // rereads SelectedMachine for the new machine.
        OnPropertyChanged(string.Empty);
      }
    }

    public ObservableCollection<MachineItem> LoadedMachines { get; set; }

    MachineItem selectedMachine;
    public MachineItem SelectedMachine
    {
      get { return selectedMachine; }
      set
      {
        selectedMachine = value;
        // With no current machine there is nothing to write back to, and a null selection leaves
        // the tree item's file name as it was.
        if (currentMachine != null && value != null)
        currentMachine.FileName = value.FileName;
        OnPropertyChanged("SelectedMachine");
      }
    }

    public string FileName
    {
      set
      {
        if (value != null)
        {
          var machine = new MachineItem(value);
          LoadedMachines.Add(machine);
          SelectedMachine = machine;
        }
      }
    }

    public string FileFilter
    {
      // Uses the description|pattern format of file dialog filters.
      get { return "XML Machine File (*.xml)|*.xml"; }
    }

    public SidebarMachineVM(string folderPath)
    {
      LoadedMachines = new ObservableCollection<MachineItem>(LoadMachines(folderPath));
    }

    public static List<MachineItem> LoadMachines(string folderPath)
    {
      var machines = new List<MachineItem>();
      // Subfolders are searched too, and Directory.GetFiles throws if the folder does not exist.
      var filePaths = Directory.GetFiles(folderPath, "*.xml", SearchOption.AllDirectories);
      foreach (var path in filePaths)
        machines.Add(new MachineItem(path));
      return machines;
    }

    internal class MachineItem
    {
      public string Name { get; private set; }
      public string FileName { get; private set; }

      public MachineItem(string fileName)
      {
        var file = System.IO.Path.GetFileName(fileName);
        var name = System.IO.Path.GetFileNameWithoutExtension(file);
        // The stored name ignores where the file actually sits and becomes "name/file". For
        // example, Lathe2.xml found at any depth yields Lathe2 joined to Lathe2.xml with the
        // platform separator, so CurrentMachine compares these relative names, not full paths.
        FileName = Path.Combine(name, file);

        Name = name;
      }
    }
  }
}
