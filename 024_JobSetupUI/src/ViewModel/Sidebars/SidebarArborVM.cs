/*
 * Edits one arbor from the model tree: its name and its geometry, chosen from five reused controls
 * (mesh, box, cylinder, revolved contour, extruded contour). Setting CurrentArbor loads the stored
 * geometry into the control whose VM produces the same runtime type. The Is... setters switch that
 * control in, and every control's GeometryChanged writes a freshly created geometry back to the
 * arbor. There is no option for no geometry.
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
  internal class SidebarArborVM : BaseVM
  {
    TreeItemArbor currentArbor;
    List<GeometryControlBasis> geometryControls;
    MeshControl meshControl = new MeshControl();
    BoxControl boxControl = new BoxControl();
    /// <summary>
    /// The cylinder control is created with axis and origin selection turned off.
    /// </summary>
    CylinderControl cylinderControl = new CylinderControl() { IsAxisSelectable = false, IsOriginSelectable = false };
    RevolvedContourControl revolvedContourControl = new RevolvedContourControl();
    ExtrudedContourControl extrudedContourControl = new ExtrudedContourControl(true);
    GeometryControlBasis currentGeometryView;

    public TreeItemArbor CurrentArbor
    {
      set
      {
        meshControl.Unit = value.JobSetupParent.Unit;
        currentArbor = null;
        currentArbor = value;

        // The arbor's Geometry must be non-null here, since its runtime type selects the control;
        // a type that no control produces leaves currentGeometryView null.
        currentGeometryView = geometryControls.SingleOrDefault(t => t.VM.GeometryType == value.Geometry.GetType());
        currentGeometryView.VM.SetGeometry(value.Geometry);
        OnPropertyChanged(string.Empty);
      }
    }

    [Description("Name of the arbor")]
    public string Name
    {
      get { return currentArbor.Name; }
      set { currentArbor.Name = value; }
    }

    [Description("Contains the Control that is set with the actual Geometry for the arbor")]
    public GeometryControlBasis CurrentGeometryView
    {
      get { return currentGeometryView; }
      set
      {
        currentGeometryView = value;
        OnPropertyChanged("CurrentGeometryView");
      }
    }

    [Description("States if the Geometry of the arbor is of type Mesh")]
    public bool IsMesh
    {
      get { return CurrentGeometryView is MeshControl; }
      // Setting false is ignored. Only the CurrentGeometryView setter raises a notification, so
      // the other Is... flags refresh only if the view re-reads them.
      set
      {
        if (value)
        {
          CurrentGeometryView = meshControl;
          TrySaveGeometry();
        }
      }
    }

    [Description("States if the Geometry of the arbor is of type Revolved Contour")]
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

    [Description("States if the Geometry of the arbor is of type Extruded Contour")]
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

    [Description("States if the Geometry of the arbor is of type Cylinder")]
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

    [Description("States if the Geometry of the arbor is of type Box")]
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

    public SidebarArborVM()
    {
      geometryControls = new List<GeometryControlBasis>
      {
        meshControl,
        boxControl,
        cylinderControl,
        revolvedContourControl,
        extrudedContourControl,
      };
      // Subscribed once for the life of the view model; edits in any control save only if that
      // control is the current view.
      foreach (var control in geometryControls)
        control.VM.GeometryChanged += (a, b) => TrySaveGeometry();
    }

    /// <summary>
    /// With no current view nothing is written. An exception from CreateGeometry is discarded and
    /// the arbor keeps its previous geometry.
    /// </summary>
    void TrySaveGeometry()
    {
      try
      {
        if (currentGeometryView != null)
        {
          var g = currentGeometryView.VM.CreateGeometry();
          currentArbor.Geometry = g;
        }
      }
      catch {}
    }
  }
}
