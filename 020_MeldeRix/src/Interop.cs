using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;

namespace MeldeRix {
  public partial class OptionsLimiter : System.IDisposable {
  /// <summary>
  /// Readonly, so this is assigned only during construction.
  /// </summary>
  private protected readonly detail.NativeContextHandle2 m_native;
  public void ClearOptions() {
  }
  //------ public Dispose method ...
  public void Dispose() {
    // Release runs first and finalization is suppressed only afterwards. If Dispose(true) throws,
    // the finalizer remains registered.
    Dispose(true);
    GC.SuppressFinalize(this);
    // Extends reachability of this instance to the end of Dispose, so finalization cannot overlap
    // the release.
    GC.KeepAlive(this);
  }
    /// <summary>
    /// This is the standard enumeration containing predicate values for query in the SurfacePaths.ToolPath page.
    /// This enumeration is an argument for the virtual function %OnPreselectToolPathCalculationMethod declared in the SurfacePathsOptionsLimiter.
    /// The user may redefine it to limit the calculation methods available in the <see cref="MeldeRix.ModuleBasePanel"/> of the  SurfacePaths - Tool Path page.
    /// These enumeration values may be used in combinations e.g.:
    /// ulong predicate = (ulong)SurfacePathsPageToolPathCalculationMethods.WireframeBasedCalculation | (ulong)SurfacePathsPageToolPathCalculationMethods.TurningBasedCalculation;
    /// </summary>
    public enum SurfacePathsPageToolPathCalculationMethods : ulong
    {
/// <summary>
/// Surface Based Calculation Method available
/// </summary>
SurfaceBasedCalculation = 1ul,
/// <summary>
/// Triangle Mesh Based Calculation Method available
/// </summary>
TriangleMeshBasedCalculation = (1ul << 1),
/// <summary>
/// Drilling Based Calculation Method available
/// </summary>
DrillingBasedCalculation = (1ul << 2),
/// <summary>
/// Wireframe Based Calculation Method available
/// </summary>
WireframeBasedCalculation = (1ul << 3),
/// <summary>
/// Existing Toolpath Based Calculation Method available
/// </summary>
ExistingToolpathBasedCalculation = (1ul << 4),
/// <summary>
/// Multiblade Based Calculation Method available
/// </summary>
MultiBladeBasedCalculation = (1ul << 5),
/// <summary>
/// Swarf Milling Based Calculation Method available
/// </summary>
SwarfMillingBasedCalculation = (1ul << 6),
/// <summary>
/// Port Machining Based Calculation Method available
/// </summary>
PortMachiningBasedCalculation = (1ul << 7),
/// <summary>
/// Multiaxis Roughing Based Calculation Method available
/// </summary>
MultiaxisRoughingBasedCalculation = (1ul << 8),
/// <summary>
/// Saw Machining Based Calculation Method available
/// </summary>
SawMachiningBasedCalculation = (1ul << 9),
/// <summary>
/// Optic Based Calculation Method available
/// </summary>
OpticBasedCalculation = (1ul << 10),
/// <summary>
/// Turning Based Calculation Method available
/// </summary>
TurningBasedCalculation = (1ul << 11),
/// <summary>
/// Two Axis Based Calculation Method available
/// </summary>
TwoAxisBasedCalculation = (1ul << 12),
/// <summary>
/// Link2 Toolpaths Based Calculation Method available
/// </summary>
Link2ToolpathsBasedCalculation = (1ul << 13),
/// <summary>
/// Rotary Machining Based Calculation Method available
/// </summary>
RotaryMachiningBasedCalculation = (1ul << 14),
/// <summary>
/// Geodesic Machining Based Calculation Method available
/// </summary>
GeodesicMachiningBasedCalculation = (1ul << 15),
/// <summary>
/// Welding Based Calculation Method available
/// </summary>
WeldingBasedCalculation = (1ul << 16),
/// <summary>
/// Orthesis Based Calculation Method available
/// </summary>
OrthesisBasedCalculation = (1ul << 17),
/// <summary>
/// Automatic 2+2 Axis Roughing Calculation Method available
/// </summary>
Automatic2Plus2AxisRoughingCalculation = (1ul << 18),
/// <summary>
/// Hammering Based Calculation Method available
/// </summary>
HammeringBasedCalculation = (1ul << 19),
/// <summary>
/// Turn Milling Based Calculation Method available
/// </summary>
TurnMillingBasedCalculation = (1ul << 20),
/// <summary>
/// Deburring Based Calculation Method available
/// </summary>
DeburringBasedCalculation = (1ul << 21),
/// <summary>
/// Speed Shape Based Calculation Method available
/// </summary>
SpeedShapeBasedCalculation = (1ul << 22),
/// <summary>
/// Abrasive Cutting Based Calculation Method available
/// </summary>
AbrasiveCuttingBasedCalculation = (1ul << 23),
/// <summary>
/// Contouring Based Calculation Method available
/// </summary>
ContouringBasedCalculation = (1ul << 24),
/// <summary>
/// Additive Manufacturing Based Calculation Method available
/// </summary>
AdditiveManufacturingBasedCalculation = (1ul << 26) ,
/// <summary>
/// Rib Machining Based Calculation Method available
/// </summary>
RibMachiningBasedCalculation = (1ul << 27),
/// <summary>
/// Knife Grinding Based Calculation Method available
/// </summary>
KnifeGrindingBasedCalculation = (1ul << 28),
/// <summary>
/// Hole Making Based Calculation Method available
/// </summary>
HoleMakingBasedCalculation = (1ul << 29),
/// <summary>
/// Multiaxis Mold And Die Based Calculation available
/// </summary>
MultiaxisMoldAndDieBasedCalculation = (1ul << 30),
/// <summary>
/// Probing Based Calculation available
/// </summary>
ProbingBasedCalculation = (1ul << 31),
/// <summary>
/// All Toolpath Calcuations are available
/// </summary>
AllToolPathCalcuation = unchecked((ulong) (0xffffffffuL))
    }
}
}
namespace MeldeRix {
#region Synchronous and Asynchronous Delegates
//
// Cb BoolStringBmqPredicate : bool Function(String, MeasurablePointd)
internal class BoolStringBmqPredicate {
public BoolStringBmqPredicate() {
}
/// <summary>
/// U1 marshals the bool return as one byte, like a native C++ bool. Without it the marshaller uses
/// a four-byte Win32 BOOL and the value read back can be wrong.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public unsafe delegate bool Managed(misc.mwstring* A_0, cadcam.bmq* A_1);
}
// Cb BoolStringBmrPredicate : bool Function(String, MeasurablePointd)
internal class BoolStringBmrPredicate {
public BoolStringBmrPredicate() {
}
/// <summary>
/// One-byte bool return, as in BoolStringBmqPredicate.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public unsafe delegate bool Managed(misc.mwstring* A_0, cadcam.bmr* A_1);
}
// Cb BoolStringBmsPredicate : bool Function(String, MeasurablePointd)
internal class BoolStringBmsPredicate {
public BoolStringBmsPredicate() {
}
/// <summary>
/// One-byte bool return, as in BoolStringBmqPredicate.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public unsafe delegate bool Managed(misc.mwstring* A_0, cadcam.bms* A_1);
}
// Cb BoolStringBmrPairPredicate : bool Function(String, MeasurablePointd, MeasurablePointd)
internal class BoolStringBmrPairPredicate {
public BoolStringBmrPairPredicate() {
}
/// <summary>
/// One-byte bool return. The two point arguments are passed as separate pointers.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public unsafe delegate bool Managed(misc.mwstring* A_0, cadcam.bmr* A_1, cadcam.bmr* A_2);
}
// Cb BoolStringDoublePairPredicate : bool Function(String, Double, Double)
internal class BoolStringDoublePairPredicate {
public BoolStringDoublePairPredicate() {
}
/// <summary>
/// One-byte bool return. Both doubles are passed by address, so the callee can read and write them
/// in place.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public unsafe delegate bool Managed(misc.mwstring* A_0, double* A_1, double* A_2);
}
// Cb StringInsertFunction : String Function(String, UInt32, String)
internal class StringInsertFunction {
public StringInsertFunction() {
}
public unsafe delegate misc.mwstring* Managed(misc.mwstring* p0, uint A_0, misc.mwstring* A_1);
}
// Cb VoidAction : Void Function()
internal class VoidAction {
public VoidAction() {
}
public delegate void Managed();
}
// Cb UintAction : Void Function(UInt32)
internal class UintAction {
public UintAction() {
}
public delegate void Managed(uint A_0);
}
// Cb UnitsProvider : mwUnitsFactory.Units Function()
internal class UnitsProvider {
public UnitsProvider() {
}
/// <summary>
/// Same shape as ParamInteractor.OnGetUnits, which converts Unit to this enum by numeric cast.
/// </summary>
public delegate measures.mwUnitsFactory.Units Managed();
}
// Cb BoolStringBmrTriplePredicate : bool Function(String, MeasurablePointd, MeasurablePointd, MeasurablePointd)
internal class BoolStringBmrTriplePredicate {
public BoolStringBmrTriplePredicate() {
}
/// <summary>
/// One-byte bool return. The three point arguments are passed as separate pointers.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public unsafe delegate bool Managed(misc.mwstring* A_0, cadcam.bmr* A_1, cadcam.bmr* A_2, cadcam.bmr* A_3);
}
// Cb BmtAction : Void Function(VectordArray)
internal class BmtAction {
public BmtAction() {
}
public unsafe delegate void Managed(NativeLayouts.bmt* A_0);
}
// Cb BmtCallback : Void Function(VectordArray)
internal class BmtCallback {
public BmtCallback() {
}
/// <summary>
/// The signature is identical to BmtAction, but the two delegate types are distinct and cannot be
/// assigned to each other.
/// </summary>
public unsafe delegate void Managed(NativeLayouts.bmt* A_0);
}
// Cb ResearchGeoEditCallback : Void Function(ResearchGeoEditMode, ResearchGeoInfo&)
internal class ResearchGeoEditCallback {
public ResearchGeoEditCallback() {
}
public unsafe delegate void Managed(mwParamInteractor.ResearchGeoEditMode* A_0, mwParamInteractor.ResearchGeoInfo* A_1);
}
// Cb BmuAction : Void Function(vector<ResearchGeoInfo, allocator<ResearchGeoInfo>>&)
internal class BmuAction {
public BmuAction() {
}
public unsafe delegate void Managed(NativeLayouts.bmu* A_0);
}
// Cb UlongProvider : UInt64 Function()
internal class UlongProvider {
public UlongProvider() {
}
/// <summary>
/// Same shape as the count callbacks in ParamInteractor, which widen an int result to ulong.
/// </summary>
public delegate ulong Managed();
}
// Cb BmvTransformFunction : GenBasicBBox Function(UInt32)
internal class BmvTransformFunction {
public BmvTransformFunction() {
}
/// <summary>
/// p0 is caller-supplied storage for the result. OnGetMeshInfillPatternsBoundingBox fills it and
/// returns the same pointer, so implementations must not return a different address.
/// </summary>
public unsafe delegate cadcam.bmv* Managed(cadcam.bmv* p0, uint A_0);
}
// Cb GeometryCopyIdAction : Void Function(GeometryCopyId)
internal class GeometryCopyIdAction {
public GeometryCopyIdAction() {
}
public delegate void Managed(mwParamInteractor.GeometryCopyId A_0);
}
// Cb BoolProvider : bool Function()
internal class BoolProvider {
public BoolProvider() {
}
/// <summary>
/// One-byte bool return, used by the same shape as OnGetGenerateToolpathFlg.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public delegate bool Managed();
}
// Cb BoolAction : Void Function(bool)
internal class BoolAction {
public BoolAction() {
}
/// <summary>
/// The bool parameter is also marshalled as one byte. Changing it to the default four-byte form
/// would break the call shape.
/// </summary>
public delegate void Managed([MarshalAs(UnmanagedType.U1)] bool A_0);
}
#endregion
}
namespace MeldeRix.detail
{
#if MELDERIX_REPEAT // repeat of NativeHandleHolder: the build takes it from NativeHandleHolder.cs
    public partial class NativeHandleHolder : System.IDisposable
    {
unsafe NativeLayouts.Block058* m_ppNative;
unsafe global::NativeBlock123* m_notDisposedErrorMessage;
    /// <summary>
    /// Never returns null. A null stored pointer marks the holder as disposed and raises
    /// ObjectDisposedException instead.
    /// </summary>
    public unsafe NativeLayouts.Block058* Get()
    {
        // The field is read once, so the null check and the returned value are the same pointer
        // even if the field is cleared meanwhile.
        NativeLayouts.Block058* native = m_ppNative;
        if (native == null) {
            throw new System.ObjectDisposedException("Cannot access disposed object.");
        }

        return native;
    }


/// <summary>
/// Same disposed check as Get but without handing out the pointer.
/// </summary>
private unsafe void AssertNotDisposed() {
        if (m_ppNative == null) {
            throw new System.ObjectDisposedException("Cannot access disposed object.");
        }
    }

    public void Dispose()
    {
        // Release first, then suppress finalization, in the same order as OptionsLimiter.Dispose.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Keeps the holder reachable until Dispose has finished.
        System.GC.KeepAlive(this);
    }
}
#endif
}
namespace MeldeRix
{
    /// <summary>
    /// Interface to all available parameter interactions.
    /// </summary>
    /// <remarks>
    /// The methods in this class provide the interaction with the parameter pages of the surface page. They
    /// are methods to select points and other three dimensional geometry, to edit curves and much more. <para>
    /// The applications user interface must implement this class to provide the parameter interaction.
    /// For each interaction, the function predefined here must be overridden to process the selection.
    /// It is up to the application to define the method and format of the task. The selection result must
    /// be processed by the running instance of the ParamInteractor.
    /// </para>
    /// </remarks>
#if MELDERIX_LEFT_OUT // ParamInteractor left out: The type or namespace name 'PaddingRecord118' does not exist in the namespace 'misc'
    public abstract partial class ParamInteractor : System.IDisposable
    {
    ToolpathParameters.MachiningParams activeParams;
/// <summary>
/// Static, so one value is shared by every interactor in the AppDomain.
/// </summary>
unsafe static misc.PaddingRecord118* uiResourceDll;
/// <summary>
/// Static like uiResourceDll and shared by all instances.
/// </summary>
unsafe static misc.PaddingRecord118* exceptionResourceDll;
/// <summary>
/// Readonly: the holder is fixed at construction, and disposal is tracked inside the holder rather
/// than by replacing it.
/// </summary>
private protected readonly detail.NativeHandleHolder m_native;
    
    /// <summary>Overrride to get a reference to the current machining parameter set.</summary>
    /// <param name="activeParams">A reference to the current machinig parameter set.</param>
    /// <remarks>
    /// This enables direct access to the machinig parameters from the application.
    /// </remarks>
    public abstract void InitActiveParameterSet(ToolpathParameters.MachiningParams activeParams);
    /// <summary>
    /// Override to implement the point selection method.
    /// </summary>
    /// <remarks>
    /// This method is called when the user wants to select 3-dimensional coordinates like start point or tool entry 
    /// or any other 3-dimensional coordinates.
    /// </remarks>
    [return: MarshalAs(UnmanagedType.U1)]

    public abstract bool SelectCoordinate(string msg, MeasurableAxis<double> axis);
    /// <summary>
    /// Override to implement the point selection method.
    /// </summary>
    /// <remarks>
    /// This method is called when the user wants to select a single 3-dimensional point. Most often this means a point on the surface.
    /// </remarks>
    [return: MarshalAs(UnmanagedType.U1)]

    public abstract bool EditPoint(string msg, MeasurablePointd value);
    /// <summary>
    /// Override to implement the contour editing method.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    public abstract bool EditContour(string msg, Contour2d value);
    /// <summary>
    /// Override to implement the line selection method.
    /// </summary>
    /// <remarks>
    /// This method is called when the user wants to select a 3-dimensional line. This line can be a line on the surface.
    /// </remarks>
    [return: MarshalAs(UnmanagedType.U1)]

    public abstract bool SelectLine(string msg, MeasurablePointd p1, MeasurablePointd p2);
    /// <summary>
    /// Override to implement the plane selection method.
    /// </summary>
    /// <remarks>
    /// This method is <b>currently</b> only used in the Contacing Machining to define the <b>cutting plane</b>. The <b>cutting plane</b> is the plane perpendicular to the plane
    /// that defines the machining strip. <see cref="MeldeRix.Machinestates.MachiningState.MatchMachiningStripWithSelectedCuttingPlane"/>
    /// </remarks>
    [return: MarshalAs(UnmanagedType.U1)]

    public abstract bool SelectPlane(string msg, MeasurablePointd p1, MeasurablePointd direction);
    /// <summary>
    /// Override to implement the plane selection method.
    /// </summary>
    /// <remarks>This method is called to define an additional constraint on the parallel machining angle
    /// <see cref="MeldeRix.Machinestates.PartDrivenMachiningState.AdditionalRotationConstraint"/>
    /// </remarks>
    [return: MarshalAs(UnmanagedType.U1)]

    public abstract bool SelectParallelMachAngles(string msg, ref double angInZ, ref double angInXY);
    /// <summary>
    /// Override to implement the plane selection method.
    /// </summary>
    /// <remarks>This method is called to select the view normal.
    /// </remarks>
    [return: MarshalAs(UnmanagedType.U1)]

    public abstract bool SelectView(string msg, MeasurablePointd viewNormal);
    /// <summary>
    /// Override to implement editing the drive curves.
    /// </summary>
    /// <remarks>
    /// This method is called whenever the drive curve will be defined, changed, selected or replaced.
    /// </remarks>
    public abstract void EditDriveSurfaces();
    /// <summary>
    /// Override to implement editing the check curves.
    /// </summary>
    /// <remarks>
    /// This method is called whenever a check curve will be defined, changed, selected or replaced.
    /// </remarks>
    public abstract void EditCheckSurfaces(int surfaceIndex);
    /// <summary>
    /// Override to implement editing the check curves.
    /// </summary>
    /// <remarks>
    /// This method is called whenever a check curve will be defined, changed, selected or replaced.
    /// </remarks>
    public abstract void EditCheckSurfaces4Link2Toolpaths();
    /// <summary>
    /// Override to implement editing the stock defintion in Multiaxis Roughing.
    /// </summary>
    /// <remarks>
    /// This method is called whenever a stock defintion will be defined, changed, selected or replaced in Multiaxis Roughing.
    /// </remarks>
    public abstract void EditStockDefinition();
    /// <summary>
    /// Override to implement editing the projection curves.
    /// </summary>
    /// <remarks>
    /// This method is called whenever a projection curve will be defined, changed, selected or replaced in Multiaxis Roughing.
    /// </remarks>
    public abstract void EditProjectionCurves();
    /// <summary>
    /// Override to implement editing the 2dcontainment curves.
    /// </summary>
    /// <remarks>
    /// This method is called whenever a 2dcontainment curve will be defined, changed, selected or replaced in Multiaxis Roughing.
    /// </remarks>
    public abstract void Edit2dContainmentCurves();
    /// <summary>
    /// Override to implement editing the edge curves.
    /// </summary>
    /// <remarks>
    /// This method is called whenever an edge curve will be defined, changed, selected or replaced in Edge Milling.
    /// </remarks>
    public abstract void EditEdgeCurves();
    /// <summary>
    /// Override to implement editing the upper edge.
    /// </summary>
    /// <remarks>
    /// This method is called whenever the top edge will be defined, changed, selected or replaced in Edge Milling.
    /// </remarks>
    public abstract void EditUpperEdgeCurve();
    /// <summary>
    /// Override to implement editing the lower edge.
    /// </summary>
    /// <remarks>
    /// This method is called whenever the lower edge will be defined, changed, selected or replaced in Edge Milling.
    /// </remarks>
    public abstract void EditLowerEdgeCurve();
    /// <summary>
    /// Override to implement editing the tilt curve.
    /// </summary>
    /// <remarks>
    /// This method is called whenever <see cref="MeldeRix.Condition.ClCurveSelectionCondition.TiltCurve"/>
    /// is defined, changed, selected or replaced to constrain the tool axis.
    /// </remarks>
    public abstract void EditTiltCurve();
    /// <summary>
    /// Override to implement editing the lead curve.
    /// </summary>
    /// <remarks>
    /// This method is called whenever <see cref="MeldeRix.Condition.ClCurveSelectionCondition.LeadCurve"/>
    /// is defined, changed, selected or replaced to constrain the end of the lead-in / start of the lead-out.
    /// </remarks>
    public abstract void EditLeadCurve();
    /// <summary>
    /// Override to implement editing the tilt lines.
    /// </summary>
    /// <remarks>
    /// Used in 3-plus-2-axis drilling to constrain the orientation of the drilling lines.
    /// </remarks>
    public abstract void EditTiltLines();
    /// <summary>
    /// Override to implement editing the tool path.
    /// </summary>
    /// <remarks>
    /// This method is called whenever 
    /// tool paths will be defined, changed, selected or replaced.
    /// </remarks>
    public abstract void EditToolPath();
    /// <summary>
    /// Override to implement editing the surface
    /// when a single edge milling is selected.
    /// </summary>
    public abstract void EditSingleEdgeSurfaces();
    /// <summary>
    /// Override to implement editing the upper edge surface
    /// when a double edge milling is selected.
    /// </summary>
    public abstract void EditUpperEdgeSurfaces();
    /// <summary>
    /// Override to implement editing the lower edge surface
    /// when a double edge milling is selected.
    /// </summary>
    public abstract void EditLowerEdgeSurfaces();
    /// <summary>
    /// Override to implement editing the machining surface
    /// can be multiaxis mold and die or default.
    /// </summary>
    public abstract void EditMachiningSurfaces();
    /// <summary>
    /// Override to implement editing the stock minimum included area
    /// </summary>
    /// <remarks>
    /// This method is called whenever user selects 'The drive surface...' button
    /// on a control enabling 'stock minimum included area' in the tool path page
    /// </remarks>
    public abstract void EditStock2dContainment();
    /// <summary>
    /// Override to specify steps required when the panel gets hidden.
    /// </summary>
    public abstract void OnHide();
    /// <summary>
    /// Override to return the unit that should  be used for the length definitions.
    /// </summary>
    public abstract Unit GetUnits();
    /// <summary>
    /// Override to implement editing the hole line for drilling.
    /// </summary>
    public abstract void EditDrillHoleLines();
    /// <summary>
    /// Override to implement editing the start / endpoint for drilling.
    /// </summary>
    public abstract void EditDrillPoints();
    /// <summary>
    /// Override to implement editing the start / endpoint for drilling.
    /// </summary>
    public abstract void EditDrillMesh();
    /// <summary>
    /// Override to implement editing the orientation lines for multiaxis drilling.
    /// </summary>
    public abstract void EditOrientationLines();
    /// <summary>
    /// Override to implement editing the orthogonal lines for multiaxis drilling.
    /// </summary>
    public abstract void EditOrthogonalLines();
    /// <summary>
    /// Override to implement editing the position lines for multiaxis drilling.
    /// </summary>
    public abstract void EditPositionLines();
    /// <summary>
    /// Override to implement editing drive driveCurves
    /// </summary>
    public abstract void EditDriveCurves();
    /// <summary>
    /// Override to implement editing containment curves
    /// </summary>
    public abstract void EditContainmentCurvesForLinks();
    /// <summary>
    /// Override to implement editing sync lines
    /// </summary>
    public abstract void EditSwarfMillSyncLines();
    /// <summary>
    /// Override to implement editing floor surfaces
    /// </summary>.
    public abstract void EditSwarfMillFloorSurfaces();
    /// <summary>
    /// Override to implement editing wall surfaces
    /// </summary>
    public abstract void EditSwarfMillPartSurfaces();
    /// <summary>
    /// Override to implement editing check surface
    /// </summary>
    public abstract void EditSwarfMillCheckSurfacesForDegouging();
    /// <summary>
    /// Override to implement editing check linking surface
    /// </summary>
    public abstract void EditSwarfMillCheckSurfacesForRelinking();
    /// <summary>
    /// Override to implement editing check retrcating surface
    /// </summary>
    public abstract void EditSwarfMillCheckSurfacesForRetracting();
    /// <summary>
    /// Override to implement editing spine curve
    /// </summary>
    public abstract void EditPortMachiningSpine();
    /// <summary>
    /// Override to implement editing user defined containment
    /// </summary>
    public abstract void EditUserDefinedContainment();
    /// <summary>
    /// Override to implement editing feed control zone surface
    /// </summary>
    public abstract void EditFeedControlZone();
    /// <summary>
    /// Override to implement editing floor surfaces
    /// </summary>
    public abstract void EditFloorSurfaces();
    /// <summary>
    /// Override to implement editing ceiling surfaces
    /// </summary>
    public abstract void EditCeilingSurfaces();
    /// <summary>
    /// Override to implement editing wall surfaces
    /// </summary>
    [Obsolete("Deprecated since Release 2019.12 for Multiaxis Roughing, Floor and Wall Finishing. Please use EditPartSurfaces.")]
    public abstract void EditWallSurfaces();
    /// <summary>
    /// Override to implement editing part surfaces
    /// </summary>
    public abstract void EditPartSurfaces();
    /// <summary>
    /// Override to implement editing wall surfaces as NURBS
    /// </summary>
    public abstract void EditWallSurfacesAsNURBS();
    /// <summary>
    /// Override to implement editing impeller blade surfaces
    /// </summary>
    public abstract void EditImpellerBladeSurfaces();
    /// <summary>
    /// Override to implement editing impeller fillet surfaces
    /// </summary>
    public abstract void EditImpellerFilletSurfaces();
    /// <summary>
    /// Override to implement editing impeller hub surfaces
    /// </summary>
    public abstract void EditImpellerHubSurfaces();
    /// <summary>
    /// Override to implement editing impeller shroud surfaces
    /// </summary>
    public abstract void EditImpellerShroudSurfaces();
    /// <summary>
    /// Override to implement editing impeller check surfaces
    /// </summary>
    public abstract void EditImpellerCheckSurfaces();
    /// <summary>
    /// Override to implement editing saw machining model surfaces
    /// </summary>
    public abstract void EditSawMachiningModelSurfaces();
    /// <summary>
    /// Override to implement editing saw machining trimming surfaces
    /// </summary>
    public abstract void EditSawMachiningTrimmingSurfaces();
    /// <summary>
    /// Override to implement editing saw machining slotting surfaces
    /// </summary>
    public abstract void EditSawMachiningSlottingSurfaces();
    /// <summary>
    /// Override to implement editing saw machining stock surfaces
    /// </summary>
    public abstract void EditSawMachiningStockSurfaces();
    /// <summary>
    /// Override to implement editing saw machining check surfaces
    /// </summary>
    public abstract void EditSawMachiningCheckSurfaces();
    /// <summary>
    /// Override to implement editing optical main surfaces
    /// </summary>
    public abstract void EditOpticMainSurfaces();
    /// <summary>
    /// Override to implement editing optical main point grid
    /// </summary>
    public abstract void EditOpticMainPointGrid();
    /// <summary>
    /// Override to implement editing optical compensation point grid
    /// </summary>
    public abstract void EditOpticCompensationPointGrid();
    /// <summary>
    /// Override to implement editing optical check surfaces
    /// </summary>
    public abstract void EditOpticCheckSurfaces();
    /// <summary>
    /// Override to implement editing optical secondary drive surfaces
    /// </summary>
    public abstract void EditOpticSecondaryDriveSurfaces();
    /// <summary>
    /// Override to implement editing optical parametric surfaces
    /// </summary>
    public abstract void EditOpticParametricSurfaces();
    /// <summary>
    /// Override to implement editing optical rotational profile curves
    /// </summary>
    public abstract void EditOpticRotationalProfileCurves();
    /// <summary>
    /// Override to implement editing optical guide curves
    /// </summary>
    public abstract void EditOpticGuideCurves();
    /// <summary>
    /// Override to implement editing optical morph curves
    /// </summary>
    public abstract void EditOpticMorphCurves();
    /// <summary>
    /// Override to implement editing optical radial point grid
    /// </summary>
    public abstract void EditOpticRadialPointGrid();
    /// <summary>
    /// Override to implement editing optical point profile
    /// </summary>
    public abstract void EditOpticPointProfile();
    /// <summary>
    /// Override to implement editing support surface
    /// </summary>
    public abstract void EditPartSupportSurfaces();
    /// <summary>
    /// Override to implement editing wireframe extrude profile curve
    /// </summary>
    public abstract void EditWireframeExtrudeProfileCurve();
    /// <summary>
    /// Override to implement editing wireframe extrude sweep rail
    /// </summary>
    public abstract void EditWireframeExtrudeSweepRail();
    /// <summary>
    /// Override to implement editing tabs
    /// </summary>
    public abstract void EditTabsPoints();
    /// <summary>
    /// Override to implement selecting the final position of the first tool path in Link 2 Toolpaths
    /// </summary>
    [Obsolete("Deprecated since 2022.04, please use SelectFirstTPEndMoveLink2Toolpaths().")]
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool SelectFirstTPLastMoveLink2Toolpaths( string message, Vectord movePosition, Vectord moveOrientation );
    /// <summary>
    /// Override to implement selecting the starting position of the second tool path in Link 2 Toolpaths
    /// </summary>
    [Obsolete("Deprecated since 2022.04, please use SelectSecondTPStartMoveLink2Toolpaths().")]
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool SelectLastTPStartMoveLink2Toolpaths( string message, Vectord movePosition, Vectord moveOrientation );
    /// <summary>
    /// Override to implement selecting the final position of the first tool path in Link 2 Toolpaths
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool SelectFirstTPEndMoveLink2Toolpaths( string message, Vectord movePosition, Vectord moveOrientation, Vectord moveSideVector );
    /// <summary>
    /// Override to implement selecting the starting position of the second tool path in Link 2 Toolpaths
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool SelectSecondTPStartMoveLink2Toolpaths( string message, Vectord movePosition, Vectord moveOrientation, Vectord moveSideVector );
    /// <summary>
    /// Override to implement selecting target surfaces for the Deburring calculation
    /// </summary>.
    public abstract void EditTargetSurfaces();
    /// <summary>
    /// Override to implement selecting reference curve for the deburring calculation
    /// </summary>.
    public abstract void EditReferenceCurve();
    /// <summary>
    /// Override to implement selecting overhang area for the speed shape calculation
    /// </summary>.
    public abstract void EditOverhangArea();
    /// <summary>
    /// Override to implement selecting wall surfaces for the rotary machining calculation
    /// </summary>.
    public abstract void EditRotaryMachiningWallSurfaces();
    /// <summary>
    /// Override to implement selecting hub surfaces for the rotary machining calculation
    /// </summary>.
    public abstract void EditRotaryMachiningHubSurfaces();
    /// <summary>
    /// Override to implement selecting shroud surfaces for the rotary machining calculation
    /// </summary>.
    public abstract void EditRotaryMachiningShroudSurfaces();
    /// <summary>
    /// Override to implement selecting containment curves for the rotary machining calculation
    /// </summary>.
    public abstract void EditRotaryMachiningContainmentCurves();
    /// <summary>
    /// Override to implement selecting rest stock for the rest milling calculation
    /// </summary>.
    public abstract void EditRestStock();
    /// <summary>
    /// Override to implement selecting undercut drive surfaces for the rest milling calculation
    /// </summary>.
    public abstract void EditCheckSurfacesForUndercut3Plus2();
    /// <summary>
    /// Override to implement selecting fixture curves for the geodesic machining calculation
    /// </summary>.
    public abstract void EditFixtureCurves();
    /// <summary>
    /// Override to implement selecting start points for the geodesic machining calculation
    /// </summary>.
    public abstract void EditStartPoints();
    /// <summary>
    /// Override to implement selecting start points for the geodesic machining calculation
    /// </summary>.
    public abstract void EditStockAreaLimit2dContainment();
    /// <summary>
    /// Override to implement adding an additional machining surface partition
    /// for the speed shape calculation
    /// </summary>.
    public abstract void AddAdditionalMachiningSurface();
    /// <summary>
    /// Override to implement editing an additional machining surface partition
    /// for the speed shape calculation
    /// </summary>.
    public abstract void EditAdditionalMachiningSurface(int index);
    /// <summary>
    /// Override to implement deleting an additional machining surface partition
    /// for the speed shape calculation
    /// </summary>.
    public abstract void DeleteAdditionalMachiningSurface(int index);
    /// <summary>
    /// Override to implement deleting all additional machining surface partitions
    /// for the speed shape calculation
    /// </summary>.
    public abstract void DeleteAdditionalMachiningSurfaces();
    /// <summary>
    /// Override to get additional machining surface partitions
    /// for the speed shape calculation
    /// </summary>.
    [Obsolete("Deprecated since 2018.08, please use SaveGeometryState().")]
    public abstract List<List<Meshd>> GetAdditionalMachiningSurfaces();
    /// <summary>
    /// Override to set additional machining surface partitions
    /// for the speed shape calculation
    /// </summary>.
    [Obsolete("Deprecated since 2018.08, please use RestoreGeometryState().")]
    public abstract void SetAdditionalMachiningSurfaces(List<List<Meshd>> set);
    /// <summary>
    /// Override to implement adding a fixture surface partition
    /// for the rotary machining calculation
    /// </summary>.
    public abstract void AddFixtureSurface();
    /// <summary>
    /// Override to implement editing a fixture surface partition
    /// for the rotary machining calculation
    /// </summary>.
    public abstract void EditFixtureSurface(int index);
    /// <summary>
    /// Override to implement deleting a fixture surface partition
    /// for the rotary machining calculation
    /// </summary>.
    public abstract void DeleteFixtureSurface(int index);
    /// <summary>
    /// Override to implement deleting all fixture surface partitions
    /// for the rotary machining calculation
    /// </summary>.
    public abstract void DeleteFixtureSurfaces();
    /// <summary>
    /// Override to get fixture surface partitions
    /// for the rotary machining calculation
    /// </summary>.
    [Obsolete("Deprecated since 2018.08, please use SaveGeometryState().")]
    public abstract List<List<Meshd>> GetFixtureSurfaces();
    /// <summary>
    /// Override to set fixture surface partitions
    /// for the rotary machining calculation
    /// </summary>.
    [Obsolete("Deprecated since 2018.08, please use RestoreGeometryState().")]
    public abstract void SetFixtureSurfaces(List<List<Meshd>> set);
    /// <summary>
    /// Override to implement editing a contouring surface
    /// for the surface based contouring calculation
    /// </summary>.
    public abstract void EditContouringSurface();
    /// <summary>
    /// Override to implement editing additive parts meshes
    /// for the additive manufacturing calculation
    /// </summary>.
    [Obsolete("Deprecated since 2018.08. FDM also uses Workpieces. Please use AddAdditiveWorkpieces(), DeleteAdditiveWorkpiece(), GetAdditiveWorkpiecesCount().")]
    public abstract void EditAdditivePartsMeshes();
    /// <summary>
    /// Override to add additive workpieces
    /// for the additive manufacturing calculation
    /// </summary>.
    public abstract void AddAdditiveWorkpieces();
    /// <summary>
    /// Override to delete an additive workpiece
    /// for the additive manufacturing calculation
    /// </summary>.
    public abstract void DeleteAdditiveWorkpiece(int index);
    /// <summary>
    /// Override to get additive workpieces count
    /// for the additive manufacturing calculation
    /// </summary>.
    public abstract int GetAdditiveWorkpiecesCount();
    /// <summary>
    /// Override to add a mesh
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract void AddMeshInfillPatterns();
    /// <summary>
    /// Override to edit bounding box of a mesh
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract void EditMeshInfillPatternsBoundingBox(int index);
    /// <summary>
    /// Override to delete a mesh
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract void DeleteMeshInfillPatterns(int index);
    /// <summary>
    /// Override to get meshes count
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract int GetMeshInfillPatternsCount();
    /// <summary>
    /// Override to get a meshe's bounding box
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract BoundingBoxd GetMeshInfillPatternsBoundingBox(int index);
    /// <summary>
    /// Override to add a support mesh
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract void AddSupportMeshInfillPatterns();
    /// <summary>
    /// Override to edit bounding box of a support mesh
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract void EditSupportMeshInfillPatternsBoundingBox(int index);
    /// <summary>
    /// Override to delete a support mesh
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract void DeleteSupportMeshInfillPatterns(int index);
    /// <summary>
    /// Override to get support meshes count
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract int GetSupportMeshInfillPatternsCount();
    /// <summary>
    /// Override to get a support mesh's bounding box
    /// for the fused deposition modeling calculation
    /// </summary>
    public abstract BoundingBoxd GetSupportMeshInfillPatternsBoundingBox(int index);
    /// <summary>
    /// Override to add a new pair of drive lines/curves for contour based calculation
    /// for the pocket and / or boss machining.
    /// </summary>
    public abstract void AddPocketBossDriveCurvesGroup();
    /// <summary>
    /// Override to edit existing drive lines/curves bounding box
    /// for the contour based pocket and boss machining.
    /// </summary>
    public abstract void EditPocketBossDriveCurvesGroup(uint index);
    /// <summary>
    /// Override to delete a pair of drive lines/curves for contour based calculation
    /// for the pocket and / or boss machining.
    /// </summary>
    public abstract void DeletePocketBossDriveCurvesGroup(uint index);
    /// <summary>
    /// Abstract ParamInteractor interface to edit research geometry
    /// </summary>
    /// <param name="editMode">Used to determine on which machining extension we need to edit the geometry.</param>
    /// <param name="geoInfo">
    /// Carries the geometry type and name that needs editing.
    /// Application should update this ref param with the new information before returning from this method.
    /// </param>
    public abstract void EditResearchGeo(ResearchGeometryEditMode editMode, ParamInteractor.ResearchGeometryInfo geoInfo);
    /// <summary>
    /// Abstract ParamInteractor interface to get research geometry infos that have in custom messaging
    /// </summary>
    /// <returns>
    /// It returns a vector of research geometry infos of geometry held in custom messaging
    /// </returns>
    public abstract List<ParamInteractor.ResearchGeometryInfo> GetResearchGeoInfos();
    /// <summary>
    /// Override to implement editing of the Containment Body geometry.
    /// </summary>
    public abstract void EditContainmentBodySurface();
    /// <summary>
    /// Override to implement editing of the Slicing Drive geometry.
    /// </summary>
    public abstract void EditSlicingDriveMesh();
    /// <summary>
    /// Abstract ParamInteractor interface to save the geometry stored in StateBoundary
    /// </summary>
    /// <param name="id">
    /// Id of the geometry to be saved
    /// </param>
    public abstract void SaveGeometryState(GeometryCopyId id);
    /// <summary>
    /// Abstract ParamInteractor interface to restore the geometry stored in StateBoundary
    /// </summary>
    /// <param name="id">
    /// Id of the geometry to be restored
    /// </param>
    public abstract void RestoreGeometryState(GeometryCopyId id);
    /// <summary>
    /// Abstract ParamInteractor interface to erase the geometry stored in StateBoundary
    /// </summary>
    /// <param name="id">
    /// Id of the geometry to be erased
    /// </param>
    public abstract void PopGeometryState(GeometryCopyId id);
    /// <summary>
    /// Abstract ParamInteractor interface to provide option given to user to edit machine tool definition
    /// </summary>
    public abstract void EditMachineDefinition();
    /// <summary>
    /// Abstract ParamInteractor interface to define surface driving curve to be generated
    /// </summary>
    public abstract void EditSwarfMachiningSurfaces();
    /// <summary>
    /// Override to implement editing wall surfaces
    /// </summary>
    public abstract void EditSpeedShapeWallSurfaces();
    /// <summary>
    /// Override to implement editing floor surfaces
    /// </summary>
    public abstract void EditSpeedShapeFloorSurfaces();
    /// <summary>
    /// Override to implement editing overhang curves
    /// </summary>
    public abstract void EditSpeedShapeSlotCurves();
    /// <summary>
    /// Override to implement editing tube mesh.
    /// </summary>
    public abstract void EditTubeMesh();
    /// <summary>
    /// Override to implement editing tube spine.
    /// </summary>
    public abstract void EditTubeSpine();
    /// <summary>
    /// Override to implement editing the hole making lines
    /// </summary>
    public abstract void EditHoleMakingLines();
    /// <summary>
    /// Override to implement editing the start / endpoint for hole making
    /// </summary>
    public abstract void EditHoleMakingPoints();
    /// <summary>
    /// Override to implement editing the hole making mesh
    /// </summary>
    public abstract void EditHoleMakingMesh();
    /// <summary>
    /// Override to implement editing the wall orientation curve for impeller finishing
    /// </summary>
    public abstract void EditWallOrientationCurve();
    /// <summary>
    /// Override to implement editing the automatic 3D containment surface for impeller finishing with constant stepover
    /// </summary>
    public abstract void EditAutomatic3DContainment();
    /// <summary>
    /// Override to implement editing Reference geometry for Link3Toolpaths
    /// </summary>
    public abstract void EditReferenceSurfaces();
    /// <summary>
    /// Override to implement editing for shallow areas of guideCurves
    /// </summary>
    public abstract void EditGuideCurveShallowAreas();
    /// <summary>
    /// Override to implement editing for steep areas of guideCurves
    /// </summary>
    public abstract void EditGuideCurveSteepAreas();
    /// <summary>
    /// Override to implement editing of the technology parameters table from file.
    /// </summary>
    public abstract void EditImportVariableOffsets();
    /// <summary>
    /// Override to implement editing of the technology parameters table in file.
    /// </summary>
    public abstract void EditExportVariableOffsets();
    /// <summary>
    /// Override to get the flag for generate toolpath now.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool GetGenerateToolpathFlg();
    /// <summary>
    /// Override to set the flag for generate toolpath now.
    /// </summary>
    public abstract void SetGenerateToolpathFlg([MarshalAs(UnmanagedType.U1)] bool flag);
    /// <summary>
    /// Override to implement the probing check surface selection method.
    /// </summary>
    public abstract void EditProbingCheckSurfaces();
    /// <summary>
    /// Override to implement the probing part surface selection method.
    /// </summary>
    public abstract void EditProbingPartSurfaces();
    /// <summary>
    /// Override to implement the probing point selection method.
    /// </summary>
    public abstract void EditProbingPoints();
    /// <summary>
    /// Override to implement the edge selection method.
    /// </summary>
    public abstract void EditDeburringEdges();
    /// <summary>
    /// Runs once per AppDomain, before the first instance is created or any static member is used.
    /// This means the resource libraries are set before any interactor exists.
    /// </summary>
    static ParamInteractor()
    {
        // Switch to the external resource library.
        SetResources("5axui_res.dll", "mwExceptions_res.dll");
    }

    /// <summary>
    /// Override to provide the help information either from a help file (.chm) or from the ocl-doc website.
    /// </summary>
    public virtual void OnHelp(HelpInformation helpInfo, int pageId, out bool alsoCall5axuiHelp)
    {
        // An out parameter must be assigned on every path. The base version leaves the built-in
        // help enabled; overrides that fully handle help themselves set it to false.
        alsoCall5axuiHelp = true;
    }
    /// <summary>
    /// Each private On... member forwards one native request to one abstract override. Hosts change
    /// behaviour only by overriding the public abstract methods.
    /// </summary>
    void OnEditDriveSurfaces()
    {
        EditDriveSurfaces();
    }
    void OnEditCheckSurfaces(uint vSurfaceIndex)
    {
        // uint to int cast without a check. In an unchecked context, indices of 2147483648 or more
        // arrive negative, so 4294967295 becomes -1.
        EditCheckSurfaces((int)vSurfaceIndex);
    }
    void OnEditCheckSurfaces4Link2Toolpaths()
    {
        EditCheckSurfaces4Link2Toolpaths();
    }
    void OnEditStockDefinition()
    {
        EditStockDefinition();
    }
    void OnEditProjectionCurves()
    {
        EditProjectionCurves();
    }
    void OnEdit2dContainmentCurves()
    {
        Edit2dContainmentCurves();
    }
    void OnEditEdgeCurves()
    {
        EditEdgeCurves();
    }
    void OnEditUpperEdgeCurve()
    {
        EditUpperEdgeCurve();
    }
    void OnEditLowerEdgeCurve()
    {
        EditLowerEdgeCurve();
    }
    void OnEditTiltCurve()
    {
        EditTiltCurve();
    }
    void OnEditLeadCurve()
    {
        EditLeadCurve();
    }
    void OnEditTiltLines()
    {
        EditTiltLines();
    }
    void OnEditToolPath()
    {
        EditToolPath();
    }
    void OnEditSingleEdgeSurfaces()
    {
        EditSingleEdgeSurfaces();
    }
    void OnEditUpperEdgeSurfaces()
    {
        EditUpperEdgeSurfaces();
    }
    void OnEditLowerEdgeSurfaces()
    {
        EditLowerEdgeSurfaces();
    }
    void OnEditMachiningSurfaces()
    {
        EditMachiningSurfaces();
    }
    void OnEditStock2dContainment()
    {
        EditStock2dContainment();
    }
    void OnOnHide()
    {
        OnHide();
    }
    measures.mwUnitsFactory.Units OnGetUnits()
    {
        Unit unit = GetUnits();
        // Holds this instance alive until the abstract GetUnits call has returned.
        GC.KeepAlive(this);
        // A plain numeric cast between two enums. It maps correctly only while Unit and
        // mwUnitsFactory.Units keep the same numeric values for the same unit.
        return (measures.mwUnitsFactory.Units)unit;
    }
    void OnEditDrillHoleLines()
    {
        EditDrillHoleLines();
    }
    void OnEditDrillPoints()
    {
        EditDrillPoints();
    }
    void OnEditOrientationLines()
    {
        EditOrientationLines();
    }
    void OnEditOrthogonalLines()
    {
        EditOrthogonalLines();
    }
    void OnEditPositionLines()
    {
        EditPositionLines();
    }
    void OnEditDriveCurves()
    {
        EditDriveCurves();
    }
    void OnEditContainmentCurvesForLinks()
    {
        EditContainmentCurvesForLinks();
    }
    void OnEditSwarfMillSyncLines()
    {
        EditSwarfMillSyncLines();
    }
    void OnEditSwarfMillFloorSurfaces()
    {
        EditSwarfMillFloorSurfaces();
    }
    void OnEditSwarfMillPartSurfaces()
    {
        EditSwarfMillPartSurfaces();
    }
    void OnEditSwarfMillCheckSurfacesForDegouging()
    {
        EditSwarfMillCheckSurfacesForDegouging();
    }
    void OnEditSwarfMillCheckSurfacesForRelinking()
    {
        EditSwarfMillCheckSurfacesForRelinking();
    }
    void OnEditSwarfMillCheckSurfacesForRetracting()
    {
        EditSwarfMillCheckSurfacesForRetracting();
    }
    void OnEditPortMachiningSpine()
    {
        EditPortMachiningSpine();
    }
    void OnEditUserDefinedContainment()
    {
        EditUserDefinedContainment();
    }
    void OnEditFeedControlZone()
    {
        EditFeedControlZone();
    }
    void OnEditFloorSurfaces()
    {
        EditFloorSurfaces();
    }
    void OnEditCeilingSurfaces()
    {
        EditCeilingSurfaces();
    }
    /// <summary>
    /// Still forwards to the obsolete EditWallSurfaces, so hosts that override it keep being
    /// called.
    /// </summary>
    void OnEditWallSurfaces()
    {
        EditWallSurfaces();
    }
    void OnEditPartSurfaces()
    {
        EditPartSurfaces();
    }
    void OnEditWallSurfacesAsNURBS()
    {
        EditWallSurfacesAsNURBS();
    }
    void OnEditImpellerBladeSurfaces()
    {
        EditImpellerBladeSurfaces();
    }
    void OnEditImpellerFilletSurfaces()
    {
        EditImpellerFilletSurfaces();
    }
    void OnEditImpellerHubSurfaces()
    {
        EditImpellerHubSurfaces();
    }
    void OnEditImpellerShroudSurfaces()
    {
        EditImpellerShroudSurfaces();
    }
    void OnEditImpellerCheckSurfaces()
    {
        EditImpellerCheckSurfaces();
    }
    void OnEditSawMachiningModelSurfaces()
    {
        EditSawMachiningModelSurfaces();
    }
    void OnEditSawMachiningTrimmingSurfaces()
    {
        EditSawMachiningTrimmingSurfaces();
    }
    void OnEditSawMachiningSlottingSurfaces()
    {
        EditSawMachiningSlottingSurfaces();
    }
    void OnEditSawMachiningStockSurfaces()
    {
        EditSawMachiningStockSurfaces();
    }
    ulong OnGetAdditiveWorkpiecesCount()
    {
        // The int count is widened to ulong without a check. In an unchecked context, -1 becomes
        // 18446744073709551615, so overrides must return zero or more.
        return (ulong)GetAdditiveWorkpiecesCount();
    }
    ulong OnGetMeshInfillPatternsCount()
    {
        // Same widening as OnGetAdditiveWorkpiecesCount: a negative count turns into a huge ulong.
        return (ulong)GetMeshInfillPatternsCount();
    }
    unsafe cadcam.bmv* OnGetMeshInfillPatternsBoundingBox(cadcam.bmv* a, uint index)
    {
        // The native index arrives as uint and is cast to int without a range check. In an
        // unchecked context, 2147483648 or more turns negative, so 4294967295 reaches the override
        // as -1.
        BoundingBoxd Purity = GetMeshInfillPatternsBoundingBox((int)index);
        // a is the result slot handed in by the native caller. The override above runs first, so
        // if it throws, a has not been touched yet.
        global::Module1.cxcw(a);
        global::Module1.bpdi(a, Purity);
        // Keeps this instance reachable until a has been filled, so it cannot be collected or
        // finalized while the callback is still running.
        GC.KeepAlive(this);
        // Returns the same pointer that came in, which is the shape BmvTransformFunction expects:
        // the first parameter holds the result.
        return a;
    }
    ulong OnGetSupportMeshInfillPatternsCount()
    {
        // Same widening as OnGetAdditiveWorkpiecesCount: a negative count turns into a huge ulong.
        return (ulong)GetSupportMeshInfillPatternsCount();
    }
    unsafe cadcam.bmv* OnGetSupportMeshInfillPatternsBoundingBox(cadcam.bmv* a, uint index)
    {
        // Same uint to int cast as the mesh variant. In an unchecked context, 4294967295 reaches
        // the override as -1.
        BoundingBoxd Purity = GetSupportMeshInfillPatternsBoundingBox((int)index);
        global::Module1.cxcw(a);
        global::Module1.bpdi(a, Purity);
        // Keeps this instance reachable until a has been filled, as in
        // OnGetMeshInfillPatternsBoundingBox.
        GC.KeepAlive(this);
        // Returns the caller's own slot, matching BmvTransformFunction.
        return a;
    }
    void OnEditMachineDefinition()
    {
        EditMachineDefinition();
    }
    void OnEditSwarfMachiningSurfaces()
    {
        EditSwarfMachiningSurfaces();
    }
    void OnEditSpeedShapeWallSurfaces()
    {
        EditSpeedShapeWallSurfaces();
    }
    void OnEditSpeedShapeFloorSurfaces()
    {
        EditSpeedShapeFloorSurfaces();
    }
    void OnEditSpeedShapeSlotCurves()
    {
        EditSpeedShapeSlotCurves();
    }
    void OnEditTubeMesh()
    {
        EditTubeMesh();
    }
    void OnEditTubeSpine()
    {
        EditTubeSpine();
    }
    void OnEditHoleMakingLines()
    {
        EditHoleMakingLines();
    }
    void OnEditHoleMakingPoints()
    {
        EditHoleMakingPoints();
    }
    void OnEditHoleMakingMesh()
    {
        EditHoleMakingMesh();
    }
    void OnEditWallOrientationCurve()
    {
        EditWallOrientationCurve();
    }
    void OnEditAutomatic3DContainment()
    {
        EditAutomatic3DContainment();
    }
    void OnEditReferenceSurfaces()
    {
        EditReferenceSurfaces();
    }
    void OnEditGuideCurveShallowAreas()
    {
        EditGuideCurveShallowAreas();
    }
    void OnEditGuideCurveSteepAreas()
    {
        EditGuideCurveSteepAreas();
    }
    void OnEditImportVariableOffsets()
    {
        EditImportVariableOffsets();
    }
    void OnEditExportVariableOffsets()
    {
        EditExportVariableOffsets();
    }
    /// <summary>
    /// One-byte bool return, matching BoolProvider.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool OnGetGenerateToolpathFlg()
    {
        return GetGenerateToolpathFlg();
    }
    /// <summary>
    /// One-byte bool parameter, matching BoolAction.
    /// </summary>
    void OnSetGenerateToolpathFlg([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        SetGenerateToolpathFlg(flag);
    }
    void OnEditProbingCheckSurfaces()
    {
        EditProbingCheckSurfaces();
    }
    void OnEditProbingPartSurfaces()
    {
        EditProbingPartSurfaces();
    }
    void OnEditProbingPoints()
    {
        EditProbingPoints();
    }
    void OnEditDeburringEdges()
    {
        EditDeburringEdges();
    }
    public void ResetState()
    {
    }
    //------ public Dispose method ...
    public void Dispose()
    {
        // Same order as the other Dispose methods: release, then suppress finalization, then keep
        // alive.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

        /// <summary>
        /// This object used to transfer the research geometry info from MeldeRix to application
        /// more details about this object is provided in the below enum classes
        /// </summary>
        public struct ResearchGeometryInfo
        {
            /// <summary>
            /// The fields are public and mutable. default(ResearchGeometryInfo) has a null name,
            /// index 0 and hasGeoFlg false, so readers should allow for a null name.
            /// </summary>
            public ResearchGeometryInfoType type;
            public string name;
            public int index;
            public bool hasGeoFlg;

            /// <summary>
            /// Construct a new ParamInteractor.ResearchGeometryInfo struct instance.
            /// Data structure to send the information about research geometry modificaition to application
            /// </summary>
            /// <param name="type">ResearchGeometryInfoType is an enum class. Please see its documentation for more details</param>
            /// <param name="name">Class of the geometry that needes editing. It could be bodysurface..etc. Please see ResearchGeometryCategory enum class in mwlayerstruct.h for all the possible geometries</param>
            /// <param name="index">Specific index of the geometry that we need to edit.</param>
            /// <param name="hasGeoFlg">True if geometry of this particular type and index is available. False if not.</param>
            public ResearchGeometryInfo(ResearchGeometryInfoType type, string name, int index, [MarshalAs(UnmanagedType.U1)] bool hasGeoFlg)
            {
                // A struct constructor must assign every field before it returns, so all four are
                // set here.
                this.type = type;
                this.name = name;
                this.index = index;
                this.hasGeoFlg = hasGeoFlg;
            }
        };
    }
#endif
}
namespace MeldeRix.detail
{
#if MELDERIX_REPEAT // repeat of NativeBufferHolder: the build takes it from NativeBufferHolder.cs
    public partial class NativeBufferHolder : System.IDisposable
    {
unsafe NativeLayouts.StorageBlock25* m_ppNative;
unsafe global::NativeBlock123* m_notDisposedErrorMessage;
    public void Dispose()
    {
        // Release first; finalization is suppressed only once Dispose(true) has returned normally.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }
    /// <summary>
    /// Same contract as NativeHandleHolder.Get: it never returns null and throws once disposed.
    /// </summary>
    public unsafe NativeLayouts.StorageBlock25* Get()
    {
        // Single read of the field, so the check and the return agree.
        NativeLayouts.StorageBlock25* native = m_ppNative;
        if (native == null) {
            throw new System.ObjectDisposedException("Cannot access disposed object.");
        }

        return native;
    }


/// <summary>
/// Throws when the stored pointer is null, which is the disposed state.
/// </summary>
private unsafe void AssertNotDisposed() {
        if (m_ppNative == null) {
            throw new System.ObjectDisposedException("Cannot access disposed object.");
        }
    }
}
#endif
}
namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // FrameBase left out: The name 'Position' does not exist in the current context
    public partial class FrameBase : System.IDisposable
    {
/// <summary>
/// Readonly holder; whether the native data is still present is checked through the holder's Get.
/// </summary>
private protected readonly detail.NativeBufferHolder m_native;
    /// <summary>
    /// Returns a string with the position and the orientation of this frame.
    /// </summary>
    public override string ToString()
    {
        // The invariant culture keeps the text independent of the thread culture for IFormattable
        // arguments. Other arguments use their own ToString.
        string str = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Position: {0}, Orientation: {1}", Position, Orientation);
        // Keeps this instance reachable until Position and Orientation have been read from the
        // native data.
        GC.KeepAlive(this);
        return str;
    }
    public void ResetFrame() {
    }
    //------ public Dispose method ...
    public void Dispose() {
        // Same release, suppress and keep-alive order as the other wrappers.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
#endif
/// <summary>
/// Represents a right-handed orthogonal frame defined with respect to an underlying (reference) frame.
/// </summary>
/// <remarks>
/// <para>
/// A Frame is represented by a Vector "Position" and a <see cref="MeldeRix.Quaternion"/> "Orientation".
/// </para>
/// </remarks>
#if MELDERIX_LEFT_OUT // Frame left out: 'FrameBase' does not contain a constructor that takes 1 arguments
public class Frame: FrameBase
{
    /// <summary>
    /// Constructs a Frame from a transformation matrix.
    /// </summary>
    /// <param name="matrix">A matrix performing a rotation and a translation.</param>
    public Frame(TransformationMatrix matrix):
        base(matrix)
    {
    }
    /// <summary>
    /// Construct a Frame from a position in space and a quaternion for the orientation.
    /// </summary>
    /// <param name="position">The translation given as a position in 3d space.</param>
    /// <param name="orientation">A normalized quaternion.</param>

    public Frame(Vectorf position, Quaternion orientation):
        base(position, orientation)
    {
    }

    /// <summary>
    /// Accepts any FrameBase, not only a Frame, as the source.
    /// </summary>
    public Frame(FrameBase other):
        base(other)
    {
    }
    /// <summary>
    /// Constructs a Frame with a position at the origin and no rotation.
    /// </summary>
    public Frame()
    {
    }
}
#endif
}
namespace MeldeRix.detail
{
    public partial class NativeValueHolder : System.IDisposable
    {
unsafe NativeLayouts.StorageBlock24* m_ppNative;
unsafe global::NativeBlock123* m_notDisposedErrorMessage;
    public void Dispose()
    {
        // Release first; finalization is suppressed only once Dispose(true) has returned normally.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }
    /// <summary>
    /// Same contract as NativeHandleHolder.Get: it never returns null and throws once disposed.
    /// </summary>
    public unsafe NativeLayouts.StorageBlock24* Get()
    {
        // Single read of the field, so the check and the return agree.
        NativeLayouts.StorageBlock24* native = m_ppNative;
        if (native == null) {
            throw new System.ObjectDisposedException("Cannot access disposed object.");
        }

        return native;
    }


/// <summary>
/// Throws when the stored pointer is null, which is the disposed state.
/// </summary>
private unsafe void AssertNotDisposed() {
        if (m_ppNative == null) {
            throw new System.ObjectDisposedException("Cannot access disposed object.");
        }
    }
}
}
namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // FramedBase left out: The name 'Position' does not exist in the current context
    public partial class FramedBase : System.IDisposable
    {
/// <summary>
/// Readonly holder; whether the native data is still present is checked through the holder's Get.
/// </summary>
private protected readonly detail.NativeValueHolder m_native;
    /// <summary>
    /// Returns a string with the position and the orientation of this frame.
    /// </summary>
    public override string ToString()
    {
        // The invariant culture gives the same text on every thread culture for IFormattable
        // arguments. Other arguments use their own ToString.
        string str = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Position: {0}, Orientation: {1}", Position, Orientation);
        // Keeps this instance reachable until both properties have been read.
        GC.KeepAlive(this);
        return str;
    }
    public void ResetFramed() {
    }
    //------ public Dispose method ...
    public void Dispose() {
        // Same release, suppress and keep-alive order as the other wrappers.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
#endif
/// <summary>
/// Represents a right-handed orthogonal frame defined with respect to an underlying (reference) frame.
/// </summary>
/// <remarks>
/// <para>
/// A Frame is represented by a Vector "Position" and a <see cref="MeldeRix.Quaternion"/> "Orientation".
/// </para>
/// </remarks>
#if MELDERIX_LEFT_OUT // Framed left out: 'FramedBase' does not contain a constructor that takes 1 arguments
public class Framed: FramedBase
{
    /// <summary>
    /// Constructs a Frame from a transformation matrix.
    /// </summary>
    /// <param name="matrix">A matrix performing a rotation and a translation.</param>
    public Framed(TransformationMatrixd matrix):
        base(matrix)
    {
    }
    /// <summary>
    /// Construct a Frame from a position in space and a quaternion for the orientation.
    /// </summary>
    /// <param name="position">The translation given as a position in 3d space.</param>
    /// <param name="orientation">A normalized quaternion.</param>

    public Framed(Vectord position, Quaterniond orientation):
        base(position, orientation)
    {
    }

    /// <summary>
    /// Accepts any FramedBase, not only a Framed. This is the double-precision counterpart of the
    /// Frame constructor.
    /// </summary>
    public Framed(FramedBase other):
        base(other)
    {
    }
    /// <summary>
    /// Constructs a Frame with a position at the origin and no rotation.
    /// </summary>
    public Framed()
    {
    }
}
#endif
}
namespace MeldeRix.detail
{
    public partial class NativeRefHolder : System.IDisposable
    {
unsafe NativeLayouts.StorageBlock90* m_ppNative;
unsafe global::NativeBlock123* m_notDisposedErrorMessage;
    /// <summary>
    /// Get
    /// </summary>
    /// <remarks>
    /// Get
    /// </remarks>
    public unsafe NativeLayouts.StorageBlock90* Get()
    {
        // Single read of the field, so the check and the return agree. Callers never receive null.
        NativeLayouts.StorageBlock90* native = m_ppNative;
        if (native == null) {
            throw new System.ObjectDisposedException("Cannot access disposed object.");
        }

        return native;
    }


/// <summary>
/// Throws when the stored pointer is null, which is the disposed state.
/// </summary>
private unsafe void AssertNotDisposed() {
        if (m_ppNative == null) {
            throw new System.ObjectDisposedException("Cannot access disposed object.");
        }
    }

    public void Dispose()
    {
        // Release first; finalization is suppressed only once Dispose(true) has returned normally.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }
}
}
namespace MeldeRix
{
    /// <summary>
    /// The mwStockManagerWorkpieceParams incapsulates the parameters of its workpieceinfo, that
    /// is needed to configure stockmanager work data
    /// </summary>
#if MELDERIX_REPEAT // repeat of StockManagerWorkpieceParams: the build takes it from StockManagerWorkpieceParams.cs
    public partial class StockManagerWorkpieceParams : System.IDisposable
    {
/// <summary>
/// Readonly holder; whether the native data is still present is checked through the holder's Get.
/// </summary>
private protected readonly detail.NativeRefHolder m_native;
    public void ResetWorkpieceParams() {
    }
    //------ public Dispose method ...
    public void Dispose() {
        // Same release, suppress and keep-alive order as the other wrappers.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Accuracy levels for the workpiece data of stockmanager
    /// </summary>
    public enum AccuracyLevel : int
    {
/// <summary>
/// User defined
/// </summary>
AccuracyCustm = 0,
/// <summary>
/// Low accuracy
/// </summary>
AccuracyLow = 1,
/// <summary>
/// Medium accuracy
/// </summary>
AccuracyMedium = 2,
/// <summary>
/// high accuracy
/// </summary>
AccuracyHigh = 3
    }
    /// <summary>
    /// The Data Model Types (3x or 5x)
    /// </summary>
    public enum DataModel : int
    {
/// <summary>
/// Automatic (Decides by the number of axes)
/// </summary>
DatamodelAuto = 0,
/// <summary>
/// 3 Axis data model
/// </summary>
Datamodel3x = 1,
/// <summary>
/// 5 Axis data model
/// </summary>
Datamodel5x = 2
    }
}
#endif
}
