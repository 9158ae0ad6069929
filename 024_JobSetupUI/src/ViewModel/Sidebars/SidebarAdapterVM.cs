/*
 * Edits one adapter from the model tree: its name, its color, its geometry (none, box, cylinder or
 * mesh) and its lists of plug and socket docking frames. Setting CurrentAdapter loads the stored
 * geometry into the matching reused control and rebuilds Plugs and Sockets as DockingFrameVM
 * wrappers. After that, adds and removes in those collections are copied into the adapter's own
 * lists at the same index. Every collection change, frame property change and geometry-control
 * change ends in TrySaveGeometry, which rebuilds the adapter's geometry from the current control.
 * CurrentAdapter must be set before Name, Color or the commands are used, since they work on
 * currentAdapter directly.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using JobSetupUI.Model;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Control.Geometry;
using JobSetupUI.View.Control.Utility;
using JobSetupUI.ViewModel.ModelTree;

#endregion

namespace JobSetupUI.ViewModel.Sidebars
{
  class SidebarAdapterVM : BaseVM
  {
    /// <summary>
    /// While true, the collection-changed handlers copy changes into the model; they are cleared
    /// only while CurrentAdapter refills the lists from the model, so those entries are not
    /// inserted a second time.
    /// </summary>
    bool isUpdatingPlugs = true;
    bool isUpdatingSockets = true;

    /// <summary>
    /// Holds one control per geometry kind; CurrentAdapter searches it by the runtime type each
    /// control's VM produces.
    /// </summary>
    List<GeometryControlBasis> geometryControls;
    BoxControl boxControl = new BoxControl();
    CylinderControl cylinderControl = new CylinderControl();
    MeshControl meshControl = new MeshControl();

    TreeItemAdapter currentAdapter;
    GeometryControlBasis currentGeometryView;
    /// <summary>
    /// A value of -1 means nothing is selected, and the remove command is then disabled.
    /// </summary>
    int selectedPlugIndex = -1;
    int selectedSocketIndex = -1;
    
    public TreeItemAdapter CurrentAdapter
    {
      set
      {
        meshControl.Unit = value.JobSetupParent.Unit; // Unit must be set even before calling SetGeometry
        currentAdapter = value;
        if (value.Geometry != null)
        {
          // Selects the control whose VM geometry type equals the stored geometry's runtime type;
          // for example, a stored box geometry selects boxControl. SingleOrDefault throws if more
          // than one control matches.
          currentGeometryView = geometryControls.SingleOrDefault(t => t.VM.GeometryType == value.Geometry.GetType());
          currentGeometryView.VM.SetGeometry(value.Geometry);
        }
        else currentGeometryView = null;

        // Remove value changed notification from old plugs and load new ones
        foreach (DockingFrameVM plugFrame in Plugs)
          plugFrame.PropertyChanged -= DockingFrame_PropertyChanged;
        // Clear raises a Reset event while syncing is still on. The handlers' switch ignores
        // Reset, so the new adapter's model list is not emptied, but TrySaveGeometry still runs.
        Plugs.Clear();
        isUpdatingPlugs = false;
        // The list is copied with ToList before the loop; with syncing off, the resulting Add
        // events are not written back into the list they came from.
        currentAdapter.Plugs.ToList().ForEach(p => Plugs.Add(new DockingFrameVM(p)));
        isUpdatingPlugs = true;
        // Handlers are attached here because the Add branch of the collection handler, which
        // normally attaches them, was skipped while syncing was off.
        foreach (DockingFrameVM plugFrame in Plugs)
          plugFrame.PropertyChanged += DockingFrame_PropertyChanged;

        // Remove value changed notification from old sockets and load new ones
        foreach (DockingFrameVM socketFrame in Sockets)
          socketFrame.PropertyChanged -= DockingFrame_PropertyChanged;
        Sockets.Clear();
        isUpdatingSockets = false;
        currentAdapter.Sockets.ToList().ForEach(s => Sockets.Add(new DockingFrameVM(s)));
        isUpdatingSockets = true;
        foreach (DockingFrameVM socketFrame in Sockets)
          socketFrame.PropertyChanged += DockingFrame_PropertyChanged;

        // An empty property name is the INotifyPropertyChanged convention for "all properties
        // changed", so bindings re-read Name, Color and every Is... flag.
        OnPropertyChanged(string.Empty);
      }
    }

    [Description("Name of the adapter")]
    public string Name
    {
      get { return currentAdapter.Name; }
      set { currentAdapter.Name = value; }
    }

    [Description("Available directions for the plugs")]
    public Collection<DirectionVM> AvailableDirections { get; set; }

    [Description("Color of the adapter")]
    public Color Color
    {
      get { return currentAdapter.Color; }
      set
      {
        currentAdapter.Color = value;
        OnPropertyChanged("Color");
      }
    }

    [Description("List of plugs of the adapter")]
    public ObservableCollection<DockingFrameVM> Plugs { get; set; }

    [Description("List of sockets of the adapter")]
    public ObservableCollection<DockingFrameVM> Sockets { get; set; }

    [Description("View of the currently selected geometry")]
    public GeometryControlBasis CurrentGeometryView
    {
      get { return currentGeometryView; }
      set
      {
        currentGeometryView = value;
        OnPropertyChanged("CurrentGeometryView");
      }
    }

    /// <summary>
    /// The Is... flags act as a radio group. Setting one to false only raises a notification;
    /// setting one to true switches the view and saves at once.
    /// </summary>
    [Description("Select that the geometry of the adapter model should be set as 'none'")]
    public bool IsNone
    {
      get { return CurrentGeometryView == null; }
      set
      {
        if (value)
        {
          CurrentGeometryView = null;
          // With no view, TrySaveGeometry stores null as the adapter's geometry.
          TrySaveGeometry();
        }
        OnPropertyChanged("IsNone");
      }
    }

    [Description("Select that the geometry of the adapter model should be set as 'box'")]
    public bool IsBox
    {
      get { return CurrentGeometryView is BoxControl; }
      set
      {
        if (value)
        {
          // The box control is shared by all adapters and is filled only when a loaded adapter
          // already has a box. Switching here saves whatever values the control currently holds.
          CurrentGeometryView = boxControl;
          TrySaveGeometry();
        }
        OnPropertyChanged("IsBox");
      }
    }

    [Description("Select that the geometry of the adapter model should be set as 'cylinder'")]
    public bool IsCylinder
    {
      get { return CurrentGeometryView is CylinderControl; }
      set
      {
        if (value)
        {
          CurrentGeometryView = cylinderControl;
          TrySaveGeometry();
        }
        OnPropertyChanged("IsCylinder");
      }
    }

    [Description("Select that the geometry of the adapter model should be set as 'mesh'")]
    public bool IsMesh
    {
      get { return CurrentGeometryView is MeshControl; }
      set
      {
        if (value)
        {
          CurrentGeometryView = meshControl;
          TrySaveGeometry();
        }
        OnPropertyChanged("IsMesh");
      }
    }

    [Description("The index of the currently selected plug")]
    public int SelectedPlugIndex
    {
      get { return selectedPlugIndex; }
      set
      {
        selectedPlugIndex = value;
        OnPropertyChanged("SelectedPlugIndex");
        // Refreshes the remove button's enabled state, which depends on whether the index is -1.
        RemovePlugCommand.RaiseCanExecuteChanged();
      }
    }

    [Description("The index of the currently selected socket")]
    public int SelectedSocketIndex
    {
      get { return selectedSocketIndex; }
      set
      {
        selectedSocketIndex = value;
        OnPropertyChanged("SelectedSocketIndex");
        RemoveSocketCommand.RaiseCanExecuteChanged();
      }
    }

    public DelegateCommand PickColorCommand { get; private set; }
    public DelegateCommand AddPlugCommand { get; private set; }
    public DelegateCommand RemovePlugCommand { get; private set; }
    public DelegateCommand AddSocketCommand { get; private set; }
    public DelegateCommand RemoveSocketCommand { get; private set; }

    public SidebarAdapterVM()
    {
      // Command setup
      SetUpCommands();

      geometryControls = new List<GeometryControlBasis>()
      {
        meshControl,
        boxControl,
        cylinderControl
      };
      // Each control's edits are written to the model immediately; the lambda keeps this view
      // model alive as long as the controls are.
      foreach (var control in geometryControls)
        control.VM.GeometryChanged += (a, b) => TrySaveGeometry();

      AvailableDirections = LoadAvailableDirections();

      // The collections and their handlers are created once, and CurrentAdapter only clears and
      // refills them.
      Plugs = new ObservableCollection<DockingFrameVM>();
      Plugs.CollectionChanged += Plugs_CollectionChanged;
      Sockets = new ObservableCollection<DockingFrameVM>();
      Sockets.CollectionChanged += Sockets_CollectionChanged;
    }

    // Setup for the commands of this sidebar
    void SetUpCommands()
    {
      PickColorCommand = new DelegateCommand(PickColorCommand_Execute);
      AddPlugCommand = new DelegateCommand(AddPlugCommand_Execute);
      RemovePlugCommand = new DelegateCommand(RemovePlugCommand_Execute, RemovePlugCommand_CanExecute);
      AddSocketCommand = new DelegateCommand(AddSocketCommand_Execute);
      RemoveSocketCommand = new DelegateCommand(RemoveSocketCommand_Execute, RemoveSocketCommand_CanExecute);
    }

    void AddPlugCommand_Execute(object args)
    {
      Plugs.Add(new DockingFrameVM()); // This will automatically call 'TrySaveGeometry()'
      // Selects the frame that was just appended.
      SelectedPlugIndex = Plugs.Count - 1;
    }
    void RemovePlugCommand_Execute(object args)
    {
      // For example, with three plugs and index 2 selected, removing it selects 1; with index 0
      // selected and items remaining, 0 stays selected; removing the only plug gives -1, which
      // disables the command.
      int oldSelectedPlugIndex = SelectedPlugIndex;
      Plugs.RemoveAt(SelectedPlugIndex); // This will automatically call 'TrySaveGeometry()'
      if (oldSelectedPlugIndex == 0 && Plugs.Count > 0) SelectedPlugIndex = 0;
      else SelectedPlugIndex = oldSelectedPlugIndex - 1;
    }
    bool RemovePlugCommand_CanExecute(object args)
    {
      return SelectedPlugIndex != -1;
    }
    void AddSocketCommand_Execute(object args)
    {
      Sockets.Add(new DockingFrameVM()); // This will automatically call 'TrySaveGeometry()'
      SelectedSocketIndex = Sockets.Count - 1;
    }
    void RemoveSocketCommand_Execute(object args)
    {
      int oldSelectedSocketIndex = SelectedSocketIndex;
      Sockets.RemoveAt(SelectedSocketIndex); // This will automatically call 'TrySaveGeometry()'
      // Keeps the selection on the same rules as plug removal: index 0 stays 0 while sockets
      // remain, otherwise the selection moves to the previous index or to -1.
      if (oldSelectedSocketIndex == 0 && Sockets.Count > 0) SelectedSocketIndex = 0;
      else SelectedSocketIndex = oldSelectedSocketIndex - 1;
    }
    bool RemoveSocketCommand_CanExecute(object args)
    {
      return SelectedSocketIndex != -1;
    }

    void PickColorCommand_Execute(object args)
    {
      Color c = Utils.PickColor(Color);
      Color = c; // Setting the 'Color' property will automatically update the model and the ViewModel.
                 // No need to call 'OnPropertyChanged("Color")'!
    }

    /// <summary>
    /// Reads only the first item of each event, which matches the single Add and RemoveAt calls
    /// made by the commands. Mirroring the same index keeps the view-model list and the adapter's
    /// socket list in the same order.
    /// </summary>
    void Sockets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (isUpdatingSockets)
      {
        switch (e.Action)
        {
          case NotifyCollectionChangedAction.Add:
            DockingFrameVM frame = (DockingFrameVM)e.NewItems[0];
            frame.PropertyChanged += DockingFrame_PropertyChanged;
            // Inserts the wrapped model frame, not the wrapper, into the adapter.
            currentAdapter.Sockets.Insert(e.NewStartingIndex, frame.DockingFrame);
            break;
          case NotifyCollectionChangedAction.Remove:
            ((DockingFrameVM)e.OldItems[0]).PropertyChanged -= DockingFrame_PropertyChanged;
            currentAdapter.Sockets.RemoveAt(e.OldStartingIndex);
            break;
        }
        TrySaveGeometry();
      }
    }
    /// <summary>
    /// Works the same way as Sockets_CollectionChanged, but for the plug lists.
    /// </summary>
    void Plugs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (isUpdatingPlugs)
      {
        switch (e.Action)
        {
          case NotifyCollectionChangedAction.Add:
            DockingFrameVM frame = (DockingFrameVM)e.NewItems[0];
            frame.PropertyChanged += DockingFrame_PropertyChanged;
            currentAdapter.Plugs.Insert(e.NewStartingIndex, frame.DockingFrame);
            break;
          case NotifyCollectionChangedAction.Remove:
            ((DockingFrameVM)e.OldItems[0]).PropertyChanged -= (DockingFrame_PropertyChanged);
            currentAdapter.Plugs.RemoveAt(e.OldStartingIndex);
            break;
        }
        TrySaveGeometry();
      }
    }

    /// <summary>
    /// Any edit to a plug or socket frame also rebuilds the adapter's geometry.
    /// </summary>
    void DockingFrame_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      TrySaveGeometry();
    }

    /// <summary>
    /// Six unit axis directions, one per sign of X, Y and Z; the list is built once in the
    /// constructor.
    /// </summary>
    Collection<DirectionVM> LoadAvailableDirections()
    {
      return new Collection<DirectionVM>(new List<DirectionVM>()
      {
        new DirectionVM("X+", 1, 0, 0),
        new DirectionVM("X-", -1, 0, 0),
        new DirectionVM("Y+", 0, 1, 0),
        new DirectionVM("Y-", 0, -1, 0),
        new DirectionVM("Z+", 0, 0, 1),
        new DirectionVM("Z-", 0, 0, -1)
      });
    }

    /// <summary>
    /// A null view stores null geometry. Any exception from CreateGeometry is discarded before the
    /// assignment runs, so the adapter keeps its last geometry.
    /// </summary>
    void TrySaveGeometry()
    {
      try
      {
        currentAdapter.Geometry = currentGeometryView?.VM.CreateGeometry();
      }
      catch
      { }
    }
  }
}
