/*
 * Edits one tool assignment tree item: the mount station, adapter, adapter plug and tool assembly
 * it uses. Most properties read and write the assigned item directly. Choosing an adapter raises
 * change notices for everything derived from it. Several setters ignore null, so a list that loses
 * its selection does not empty the model. When only one station or one assembly is on offer, it is
 * picked automatically.
 */
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JobSetupUI.ViewModel.Sidebars
{
  class SidebarToolAssignmentVM : BaseVM
  {
    TreeItemToolAssignment currentToolAssignment;
    public TreeItemToolAssignment CurrentToolAssignment
    {
      set
      {
        currentToolAssignment = value;

        // select the tool assembly immediately if it is this job's only option
        if (currentToolAssignment.ToolAssembly == null && SelectableToolAssemblies.Count == 1)
          currentToolAssignment.ToolAssembly = (TreeItemToolAssembly)SelectableToolAssemblies[0];

        OnPropertyChanged(string.Empty);
      }
    }

    public string Name
    {
      get { return currentToolAssignment.Name; }
      set { currentToolAssignment.Name = value; }
    }

    public bool HasAdapter
    {
      get { return Adapter != null; }
    }

    public ObservableCollection<MountStation> ToolMountStations
    {
      get
      {
        // Reading this list has a side effect: with exactly one station, it assigns that station
        // through Station, which raises its own change notice.
        var stations = currentToolAssignment.JobSetupParent.TreeItemMachine.ToolMountStations;
        if (stations.Count == 1 && Station != stations[0])
            Station = stations[0];

        return stations;
      }
    }

    public ObservableCollection<TreeItemBase> SelectableToolAssemblies
    {
      get { return currentToolAssignment.SelectableToolAssemblies; }
    }

    public ObservableCollection<TreeItemBase> SelectableAdapters
    {
      get { return currentToolAssignment.SelectableAdapters; }
    }

    public MountStation Station
    {
      get { return currentToolAssignment.Station; }
      set
      {
        if (value != null)
        {
          currentToolAssignment.Station = value;
          OnPropertyChanged("Station");
        }
      }
    }

    // when none is selectable, currentToolassignment.Adapter == null != Adapter
    // therefore, ignoring the first null is needed.
    bool ignoreFirstNull = true;
    public TreeItemAdapter Adapter
    {
      get { return currentToolAssignment.Adapter; }
      set
      {
        // The flag is cleared after the first assignment of any value and is never set again for
        // this view model. Only the very first null after construction is skipped; later nulls
        // clear the adapter, including after CurrentToolAssignment switches to another item.
        if(value != null || !ignoreFirstNull)
        { 
          currentToolAssignment.Adapter = value;
          // Plugs, sockets, the assemblies on the adapter and the chosen assembly all depend on
          // the adapter, so their bindings must reread.
          OnPropertyChanged("Adapter");
          OnPropertyChanged("HasAdapter");
          OnPropertyChanged("AdapterPlugs");
          OnPropertyChanged("AdapterPlug");
          OnPropertyChanged("AdapterSockets");
          OnPropertyChanged("ToolAssembliesOnAdapter");
          OnPropertyChanged("ToolAssembly");
        }
        ignoreFirstNull = false;
      }
    }

    public List<DockingFrame> AdapterPlugs
    {
      get
      {
        // Returns a fresh copy of the adapter's plugs on each call, or null when there is no
        // adapter.
        if (Adapter != null)
          return new List<DockingFrame>(Adapter.Plugs);
        return null;
      }
    }

    public DockingFrame AdapterPlug
    {
      get { return currentToolAssignment.AdapterPlug; }
      set
      {
        if (value != null)
        {
          currentToolAssignment.AdapterPlug = value;
          OnPropertyChanged("AdapterPlug");
        }
      }
    }

    public List<DockingFrame> AdapterSockets
    {
      get
      {
        if (Adapter != null)
          return new List<DockingFrame>(Adapter.Sockets);
        return null;
      }
    }

    public List<TreeItemToolAssignment.ToolAssemblyOnAdapter> ToolAssembliesOnAdapter
    {
      get
      {
        if (HasAdapter)
        {
          // The assemblies on the adapter are generated lazily on first read and then kept on the
          // tool assignment. Each read returns a new list holding them, and an empty list rather
          // than null when there is no adapter.
          if (currentToolAssignment.ToolAssemblies == null)
            currentToolAssignment.GenerateToolAssemblies();
          return new List<TreeItemToolAssignment.ToolAssemblyOnAdapter>(currentToolAssignment.ToolAssemblies);
        }
        return new List<TreeItemToolAssignment.ToolAssemblyOnAdapter>();
      }
      set
      {
        // Replaces the stored list as a whole; nothing is regenerated here.
        currentToolAssignment.ToolAssemblies = value;
        OnPropertyChanged("ToolAssembliesOnAdapter");
      }
    }

    public TreeItemToolAssembly ToolAssembly
    {
      get { return currentToolAssignment.ToolAssembly; }
      set
      {
        // Null is ignored, as in Station and AdapterPlug, so a list that loses its selection
        // cannot clear the assigned assembly.
        if (value != null)
        {
          currentToolAssignment.ToolAssembly = value;
          OnPropertyChanged("ToolAssembly");
        }
      }
    }

    bool isStationReadOnly = false;
    /// <summary>
    /// The read-only flags are view state only and are not stored on the tool assignment.
    /// </summary>
    public bool IsStationReadOnly
    {
      get { return isStationReadOnly; }
      set
      {
        isStationReadOnly = value;
        OnPropertyChanged("IsStationReadOnly");
      }
    }

    bool isAdapterReadOnly = false;
    public bool IsAdapterReadOnly
    {
      get { return isAdapterReadOnly; }
      set
      {
        isAdapterReadOnly = value;
        OnPropertyChanged("IsAdapterReadOnly");
      }
    }
    
    bool isToolAssemblyReadOnly = false;
    public bool IsToolAssemblyReadOnly
    {
      get { return isToolAssemblyReadOnly; }
      set
      {
        isToolAssemblyReadOnly = value;
        OnPropertyChanged("IsToolAssemblyReadOnly");
      }
    }
  }
}
