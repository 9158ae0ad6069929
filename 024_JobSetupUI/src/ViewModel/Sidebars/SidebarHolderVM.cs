/*
 * Edits one holder from the model tree: its name and its geometry, chosen from six reused
 * controls, including a turning holder control. Setting CurrentHolder resets every control to its
 * defaults and then loads the stored geometry into the control whose VM produces the same runtime
 * type. Changes from any geometry control, and parameter changes from every holder control listed
 * in the context's turning holder types, trigger TrySaveGeometry. TrySaveGeometry writes a new
 * geometry to the current holder only when both a view and a holder are set.
 */
#region Using

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using JobSetupUI.View.Control.Geometry;
using JobSetupUI.ViewModel.ModelTree;

#endregion

namespace JobSetupUI.ViewModel.Sidebars
{
  internal class SidebarHolderVM : BaseVM
  {
    TreeItemHolder currentHolder;
    List<GeometryControlBasis> geometryControls;
    MeshControl meshControl = new MeshControl();
    BoxControl boxControl = new BoxControl();
    CylinderControl cylinderControl = new CylinderControl() { IsAxisSelectable = false, IsOriginSelectable = false};
    RevolvedContourControl revolvedContourControl = new RevolvedContourControl();
    ExtrudedContourControl extrudedContourControl = new ExtrudedContourControl(true);
    TurningHolderControl turningHolderControl = new TurningHolderControl();
    GeometryControlBasis currentGeometryView;

    public TreeItemHolder CurrentHolder
    {
      set
      {
        meshControl.Unit = value.JobSetupParent.Unit;
        // Clearing the holder first means that, if resetting the controls raises GeometryChanged,
        // TrySaveGeometry skips the write, so the previous holder's geometry is not replaced by
        // defaults.
        currentHolder = null;
        // Resets every control, so a control that does not match the new holder does not keep
        // values from the previously shown holder.
        geometryControls.ForEach(c => c.VM.SetDefaults());
        currentHolder = value;

        // Needs a non-null Geometry, whose runtime type picks the single matching control.
        currentGeometryView = geometryControls.SingleOrDefault(t => t.VM.GeometryType == value.Geometry.GetType());
        currentGeometryView.VM.SetGeometry(value.Geometry);

        OnPropertyChanged(string.Empty);
      }
    }

    [Description("Name of the holder")]
    public string Name
    {
      get { return currentHolder.Name; }
      set { currentHolder.Name = value; }
    }

    [Description("Contains the Control that is set with the actual Geometry for the holder")]
    public GeometryControlBasis CurrentGeometryView
    {
      get { return currentGeometryView; }
      set
      {
        currentGeometryView = value;
        OnPropertyChanged("CurrentGeometryView");
      }
    }

    [Description("States if the Geometry of the holder is of type Mesh")]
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
      }
    }

    [Description("States if the Geometry of the holder is of type Revolved Contour")]
    public bool IsRevolvedContour
    {
      get { return CurrentGeometryView is RevolvedContourControl; }
      set
      {
        if (value)
        {
          CurrentGeometryView = revolvedContourControl;
          TrySaveGeometry();
        }
      }
    }

    [Description("States if the Geometry of the holder is of type Extruded Contour")]
    public bool IsExtrudedContour
    {
      get { return CurrentGeometryView is ExtrudedContourControl; }
      set
      {
        if (value)
        {
          CurrentGeometryView = extrudedContourControl;
          TrySaveGeometry();
        }
      }
    }

    [Description("States if the Geometry of the holder is of type Turning")]
    public bool IsTurning
    {
      get { return CurrentGeometryView is TurningHolderControl; }
      set
      {
        if (value)
        {
          CurrentGeometryView = turningHolderControl;
          TrySaveGeometry();
        }
      }
    }

    [Description("States if the Geometry of the holder is of type Cylinder")]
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
      }
    }

    [Description("States if the Geometry of the holder is of type Box")]
    public bool IsBox
    {
      get { return CurrentGeometryView is BoxControl; }
      set
      {
        if (value)
        {
          CurrentGeometryView = boxControl;
          TrySaveGeometry();
        }
      }
    }

    public SidebarHolderVM()
    {
      geometryControls = new List<GeometryControlBasis>
      {
        meshControl,
        boxControl,
        cylinderControl,
        revolvedContourControl,
        extrudedContourControl,
        turningHolderControl,
      };
      foreach (var control in geometryControls)
        control.VM.GeometryChanged += (a, b) => TrySaveGeometry();

      // Walks four nested levels: insert type, insert shape, turn type, holder type. Each holder
      // type's control saves the holder whenever its parameters change; these subscriptions are
      // made once, in the constructor.
      foreach (var insertType in this.JobSetupUIContext.TurningHolderTypeList)
        foreach (var insertShape in insertType.Items)
          foreach (var turnType in insertShape.Items)
            foreach (var holderType in turnType.Items)
            {
              var control = holderType.holderControl;
              control.VM.HolderParametersChanged += (a, b) => TrySaveGeometry();
            }

      turningHolderControl.VM.GeometryChanged += (a, b) => TrySaveGeometry();

    }

    /// <summary>
    /// Skips the write when no view or no holder is set; an exception from CreateGeometry is
    /// discarded and the holder keeps its previous geometry.
    /// </summary>
    void TrySaveGeometry()
    {
      try
      {
        if (currentGeometryView != null && currentHolder != null)
        {
          var g = currentGeometryView.VM.CreateGeometry();
          currentHolder.Geometry = g;
        }
      }
      catch {}
    }

    internal class Point
    {
      public double x { get; set; }
      public double y { get; set; }
    }
  }
}
