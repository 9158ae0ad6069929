using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix
{
    public abstract partial class ParamInteractor : IDisposable
    {
        private static IntPtr uiResourceDll;

        private static IntPtr exceptionResourceDll;
    
        private ToolpathParameters.MachiningParams activeParams;
    
        //-------------------------------------------------------------------------
        static ParamInteractor()
        {
            // Load resource files with error messages etc
            ParamInteractor.SetResources(@"5axui_res.dll", @"mwExceptions_res.dll");
        }   // end of ParamInteractor static constructor
    
        //---------------------------------------------------------------------
        private protected readonly detail.NativeParamInteractor m_native;

        //---------------------------------------------------------------------
        /// <summary>
        /// Provides notification about initializing the active parameter set
        /// </summary>
        /// <param name="activeParams">The machining parameters</param>
        public abstract void InitActiveParameterSet(
            MeldeRix.ToolpathParameters.MachiningParams activeParams);
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to select a coordinate.
        /// </summary>
        public abstract bool SelectCoordinate(string msg, MeasurableAxis<double> axis);
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit a point
        /// </summary>
        public abstract bool EditPoint(string msg, MeasurablePointd value);
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit a contour
        /// </summary>
        public abstract bool EditContour(string msg, Contour2d value);
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to select a line
        /// </summary>
        public abstract bool SelectLine(string msg, MeasurablePointd p1, MeasurablePointd p2);
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to select a plane
        /// </summary>
        public abstract bool SelectPlane(string msg, MeasurablePointd p1, MeasurablePointd direction);

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to select an angle on the parallel drive machining area for 5-axis Mill
        /// </summary>
        /// <param name="msg">Name of the interface</param>
        /// <param name="angInZ">Angle values in Z direction</param>
        /// <param name="angInXY">Angle values in XY plane</param>
        public abstract bool SelectParallelMachAngles
                             (string msg, ref double angInZ, ref double angInXY);       

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to select a view
        /// </summary>
        public abstract bool SelectView(string msg, MeasurablePointd viewNormal);
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the drive surfaces
        /// </summary>
        public abstract void EditDriveSurfaces();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the check surfaces editor
        /// </summary>
        public abstract void EditCheckSurfaces(int surfaceIndex);

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the check surfaces editor
        /// </summary>
        public abstract void EditCheckSurfaces4Link2Toolpaths();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the stock definition editor
        /// </summary>
        public abstract void EditStockDefinition();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the projection curves
        /// </summary>
        public abstract void EditProjectionCurves();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the 2 dimenseional containment curves
        /// </summary>
        public abstract void Edit2dContainmentCurves();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the edge curves
        /// </summary>
        public abstract void EditEdgeCurves();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit a lift off curve
        /// </summary>
        public abstract void EditUpperEdgeCurve();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit a lead off curve
        /// </summary>
        public abstract void EditLowerEdgeCurve();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the tilt curve
        /// </summary>
        public abstract void EditTiltCurve();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the lead curve
        /// </summary>
        public abstract void EditLeadCurve();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the tool axis tilt definintion lines
        /// </summary>
        public abstract void EditTiltLines();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the toolpath
        /// </summary>
        public abstract void EditToolPath();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the 5Plus2Axis lead/lift off curve
        /// </summary>
        public abstract void EditSingleEdgeSurfaces();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the 5Plus2Axis lift-off curve
        /// </summary>
        public abstract void EditUpperEdgeSurfaces();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the 5Plus2Axis lead-off curve
        /// </summary>
        public abstract void EditLowerEdgeSurfaces();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the machining surfaces
        /// </summary>
        public abstract void EditMachiningSurfaces();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the 2 dimension stock area (geometry) parameter
        /// </summary>
        public abstract void EditStock2dContainment();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Hides the editor
        /// </summary>
        public abstract void OnHide();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Gets active CAD units
        /// </summary>
        public abstract Unit GetUnits();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the drill hole lines.
        /// </summary>
        public abstract void EditDrillHoleLines();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the drill hole points
        /// </summary>
        public abstract void EditDrillPoints();
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the drill mesh (tube mesh).
        /// </summary>
        public abstract void EditDrillMesh();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the additional orientation lines.
        /// </summary>
        public abstract void EditOrientationLines();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the additional orthogonal lines.
        /// </summary>
        public abstract void EditOrthogonalLines();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the drive curves.
        /// </summary>
        public abstract void EditDriveCurves();
    
        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the curves for containment checks
        /// </summary>
        public abstract void EditContainmentCurvesForLinks();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the synchronization lines
        /// </summary>
        public abstract void EditSwarfMillSyncLines();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the floor surfaces
        /// </summary>
        public abstract void EditSwarfMillFloorSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the part surfaces
        /// </summary>
        public abstract void EditSwarfMillPartSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the degouging check surfaces
        /// </summary>
        public abstract void EditSwarfMillCheckSurfacesForDegouging();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the relinking check surfaces
        /// </summary>
        public abstract void EditSwarfMillCheckSurfacesForRelinking();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the retracting check surfaces
        /// </summary>
        public abstract void EditSwarfMillCheckSurfacesForRetracting();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens editor to edit spine curve for port machining 
        /// </summary>
        public abstract void EditPortMachiningSpine();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit user defined containment 
        /// </summary>
        public abstract void EditUserDefinedContainment();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the feed control shell
        /// </summary>
        public abstract void EditFeedControlZone();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit floor surfaces
        /// </summary>
        public abstract void EditFloorSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit ceiling surfaces
        /// </summary>
        public abstract void EditCeilingSurfaces();

        /// <summary>
        /// Opens the editor to edit wall surfaces
        /// </summary>
        [ObsoleteAttribute("Deprecated since Release 2019.12 for Multiaxis Roughing, Floor and Wall Finishing. Please use EditPartSurfaces.")]
        public abstract void EditWallSurfaces();

        /// <summary>
        /// Opens the editor to edit part surfaces.
        /// </summary>
        public abstract void EditPartSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit wall surfaces as NURBS
        /// </summary>
        public abstract void EditWallSurfacesAsNURBS();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit impeller blade surfaces
        /// </summary>
        public abstract void EditImpellerBladeSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit impeller hub surfaces
        /// </summary>
        public abstract void EditImpellerHubSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit impeller shroud surfaces
        /// </summary>
        public abstract void EditImpellerShroudSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit impeller check surfaces
        /// </summary>
        public abstract void EditImpellerCheckSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit saw machining model surfaces.
        /// </summary>
        public abstract void EditSawMachiningModelSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit saw machining trimming surfaces.
        /// </summary>
        public abstract void EditSawMachiningTrimmingSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit saw machining slotting surfaces.
        /// </summary>
        public abstract void EditSawMachiningSlottingSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit saw machining stock surfaces.
        /// </summary>
        public abstract void EditSawMachiningStockSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit saw machining check surfaces.
        /// </summary>
        public abstract void EditSawMachiningCheckSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining main surfaces.
        /// </summary>
        public abstract void EditOpticMainSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining main point grid.
        /// </summary>
        public abstract void EditOpticMainPointGrid();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining compensation grid.
        /// </summary>
        public abstract void EditOpticCompensationPointGrid();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining check surfaces.
        /// </summary>
        public abstract void EditOpticCheckSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining secondary drive surface.
        /// </summary>
        public abstract void EditOpticSecondaryDriveSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining parametric surfaces.
        /// </summary>
        public abstract void EditOpticParametricSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining profile curves.
        /// </summary>
        public abstract void EditOpticRotationalProfileCurves();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining guide curves.
        /// </summary>
        public abstract void EditOpticGuideCurves();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining morph curves.
        /// </summary>
        public abstract void EditOpticMorphCurves();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining radial grid.
        /// </summary>
        public abstract void EditOpticRadialPointGrid();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit optic machining point profile.
        /// </summary>
        public abstract void EditOpticPointProfile();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit part support surfaces.
        /// </summary>
        public abstract void EditPartSupportSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit wireframe extrusion profile curve.
        /// </summary>
        public abstract void EditWireframeExtrudeProfileCurve();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit wireframe extrusion sweep rail.
        /// </summary>
        public abstract void EditWireframeExtrudeSweepRail();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit tabs points.
        /// </summary>
        public abstract void EditTabsPoints();

        /// <summary>
        /// Opens the editor to select the first tp link last movement and the orientation of the
        /// tp link last move.
        /// </summary>
        public abstract bool SelectFirstTPLastMoveLink2Toolpaths(string message, Vectord movePosition,
                                                                 Vectord moveOrientation);

        /// <summary>
        /// Opens the editor to select the last tp link start movement and the orientation of the
        /// tp link last move.
        /// </summary>
        public abstract bool SelectLastTPStartMoveLink2Toolpaths(string message, Vectord movePosition,
                                                                 Vectord moveOrientation);

        public abstract void EditTargetSurfaces();

        public abstract void EditReferenceCurve();

        public abstract void EditOverhangArea();

        /// <summary>
        /// Opens the editor to edit rotary machining wall surfaces.
        /// </summary>
        public abstract void EditRotaryMachiningWallSurfaces();

        /// <summary>
        /// Opens the editor to edit rotary machining hub surfaces.
        /// </summary>
        public abstract void EditRotaryMachiningHubSurfaces();

        /// <summary>
        /// Opens the editor to edit rotary machining shroud surfaces.
        /// </summary>
        public abstract void EditRotaryMachiningShroudSurfaces();

        public abstract void EditRestStock();

        public abstract void EditCheckSurfacesForUndercut3Plus2();

        public abstract void EditFixtureCurves();

        public abstract void EditStartPoints();

        public abstract void EditStockAreaLimit2dContainment();

        public abstract void AddAdditionalMachiningSurface();

        public abstract void EditAdditionalMachiningSurface(int index);

        public abstract void DeleteAdditionalMachiningSurface(int index);

        public abstract void DeleteAdditionalMachiningSurfaces();

        /// <summary>
        /// This is kept for older hosts. Newer code saves and restores these surfaces through
        /// SaveGeometryState and RestoreGeometryState.
        /// </summary>
        [Obsolete("Deprecated since 2018.08, please use SaveGeometryState().")]
        public abstract List<List<Meshd>> GetAdditionalMachiningSurfaces();

        [Obsolete("Deprecated since 2018.08, please use RestoreGeometryState().")]
        public abstract void SetAdditionalMachiningSurfaces(List<List<Meshd>> set);

        public abstract void AddFixtureSurface();

        public abstract void EditFixtureSurface(int index);

        public abstract void DeleteFixtureSurface(int index);

        public abstract void DeleteFixtureSurfaces();

        [Obsolete("Deprecated since 2018.08, please use SaveGeometryState().")]
        public abstract List<List<Meshd>> GetFixtureSurfaces();

        [Obsolete("Deprecated since 2018.08, please use RestoreGeometryState().")]
        public abstract void SetFixtureSurfaces(List<List<Meshd>> set);

        public abstract void EditContouringSurface();

        public abstract void EditAdditivePartsMeshes();

        public abstract void AddAdditiveWorkpieces();

        public abstract void DeleteAdditiveWorkpiece(int index);

        public abstract int GetAdditiveWorkpiecesCount();

        public abstract void AddMeshInfillPatterns();

        public abstract void EditMeshInfillPatternsBoundingBox(int index);

        public abstract void DeleteMeshInfillPatterns(int index);

        public abstract int GetMeshInfillPatternsCount();

        public abstract BoundingBoxd GetMeshInfillPatternsBoundingBox(int index);

        public abstract void AddSupportMeshInfillPatterns();

        public abstract void EditSupportMeshInfillPatternsBoundingBox(int index);

        public abstract void DeleteSupportMeshInfillPatterns(int index);

        public abstract int GetSupportMeshInfillPatternsCount();

        public abstract BoundingBoxd GetSupportMeshInfillPatternsBoundingBox(int index);

        public abstract void AddPocketBossDriveCurvesGroup();

        public abstract void EditPocketBossDriveCurvesGroup(uint index);

        public abstract void DeletePocketBossDriveCurvesGroup(uint index);

        /// <summary>
        /// A value passed to and from the host describing one research geometry entry: its kind,
        /// display name, index and whether geometry has been assigned.
        /// </summary>
        public struct ResearchGeometryInfo
        {
            public ResearchGeometryInfoType type;
            public string name;
            public int index;
            public bool hasGeoFlg;

            public ResearchGeometryInfo(ResearchGeometryInfoType type, string name, int index, bool hasGeoFlg)
            {
                this.type = type;
                this.name = name;
                this.index = index;
                this.hasGeoFlg = hasGeoFlg;
            }
        }

        public abstract void EditResearchGeo(ResearchGeometryEditMode editMode, ResearchGeometryInfo geoInfo);

        public abstract List<ResearchGeometryInfo> GetResearchGeoInfos();

        public abstract void EditContainmentBodySurface();

        public abstract void EditSlicingDriveMesh();

        public virtual void OnHelp(HelpInformation helpInfo, int pageId, out bool alsoCall5axuiHelp)
        {
            // By default the built-in help is also shown. An override can set alsoCall5axuiHelp to
            // false to show only its own help.
            alsoCall5axuiHelp = true;
        }

        public abstract void SaveGeometryState(GeometryCopyId id);

        public abstract void RestoreGeometryState(GeometryCopyId id);

        public abstract void PopGeometryState(GeometryCopyId id);

        public abstract void EditMachineDefinition();

        public abstract void EditSwarfMachiningSurfaces();

        /// <summary>
        /// Opens the editor to edit the wall surfaces for SpeedShape Finish
        /// </summary>
        public abstract void EditSpeedShapeWallSurfaces();

        /// <summary>
        /// Opens the editor to edit the floor surfaces for SpeedShape Finish
        /// </summary>
        public abstract void EditSpeedShapeFloorSurfaces();

        /// <summary>
        /// Opens the editor to edit the slot curves for SpeedShape Finish
        /// </summary>
        public abstract void EditSpeedShapeSlotCurves();

        /// <summary>
        /// Opens the editor to edit the tube mesh.
        /// </summary>
        public abstract void EditTubeMesh();

        /// <summary>
        /// Opens the editor to edit the tube spine curve.
        /// </summary>
        public abstract void EditTubeSpine();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the drill line geometry.
        /// </summary>
        public abstract void EditHoleMakingLines();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the drill point geometry.
        /// </summary>
        public abstract void EditHoleMakingPoints();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the drill mesh geometry.
        /// </summary>
        public abstract void EditHoleMakingMesh();

        /// <summary>
        /// Opens the editor to edit the wall orientation curve.
        /// </summary>
        public abstract void EditWallOrientationCurve();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the automatic 3D containment.
        /// </summary>
        public abstract void EditAutomatic3DContainment();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the reference surfaces.
        /// </summary>
        public abstract void EditReferenceSurfaces();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the guide curve shallow areas.
        /// </summary>
        public abstract void EditGuideCurveShallowAreas();

        //---------------------------------------------------------------------
        /// <summary>
        /// Opens the editor to edit the guide curve steep areas.
        /// </summary>
        public abstract void EditGuideCurveSteepAreas();
    
        //---------------------------------------------------------------------
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {   // true if managed data can be disposed
            // Only the managed path releases m_native. A call with false does nothing, because no
            // native resource is held directly in this class.
            if (disposing)
            {
                ((IDisposable)m_native).Dispose();
            }
        }   // end of Dispose method
    
        //---------------------------------------------------------------------
        public void Dispose()
        {
            // This releases m_native and then suppresses finalization, so a finalizer never runs
            // Dispose again after an explicit Dispose.
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }

        unsafe void OnEditDriveSurfaces()
        {
            EditDriveSurfaces();
        }

        unsafe void OnEditCheckSurfaces(uint vSurfaceIndex)
        {
            // The native unsigned index is cast to int without a range check. In the default
            // unchecked context, an index above int.MaxValue reaches the host as a negative
            // number.
            EditCheckSurfaces((int)vSurfaceIndex);
        }

        unsafe void OnEditCheckSurfaces4Link2Toolpaths()
        {
            EditCheckSurfaces4Link2Toolpaths();
        }

        unsafe void OnEditStockDefinition()
        {
            EditStockDefinition();
        }

        unsafe void OnEditProjectionCurves()
        {
            EditProjectionCurves();
        }

        unsafe void OnEdit2dContainmentCurves()
        {
            Edit2dContainmentCurves();
        }

        unsafe void OnEditEdgeCurves()
        {
            EditEdgeCurves();
        }

        unsafe void OnEditUpperEdgeCurve()
        {
            EditUpperEdgeCurve();
        }

        unsafe void OnEditLowerEdgeCurve()
        {
            EditLowerEdgeCurve();
        }

        unsafe void OnEditTiltCurve()
        {
            EditTiltCurve();
        }

        unsafe void OnEditLeadCurve()
        {
            EditLeadCurve();
        }

        unsafe void OnEditTiltLines()
        {
            EditTiltLines();
        }

        unsafe void OnEditToolPath()
        {
            EditToolPath();
        }

        unsafe void OnEditSingleEdgeSurfaces()
        {
            EditSingleEdgeSurfaces();
        }

        unsafe void OnEditUpperEdgeSurfaces()
        {
            EditUpperEdgeSurfaces();
        }

        unsafe void OnEditLowerEdgeSurfaces()
        {
            EditLowerEdgeSurfaces();
        }

        unsafe void OnEditMachiningSurfaces()
        {
            EditMachiningSurfaces();
        }

        unsafe void OnEditStock2dContainment()
        {
            EditStock2dContainment();
        }

        unsafe void OnOnHide()
        {
            OnHide();
        }

        unsafe measures.mwUnitsFactory.Units OnGetUnits()
        {
            // The host's Unit value is cast to the native units enum by its numeric value, so the
            // two enums must keep matching numeric values.
            return (measures.mwUnitsFactory.Units)GetUnits();
        }

        unsafe void OnEditDrillHoleLines()
        {
            EditDrillHoleLines();
        }

        unsafe void OnEditDrillPoints()
        {
            EditDrillPoints();
        }

        unsafe void OnEditOrientationLines()
        {
            EditOrientationLines();
        }

        unsafe void OnEditOrthogonalLines()
        {
            EditOrthogonalLines();
        }

        unsafe void OnEditDriveCurves()
        {
            EditDriveCurves();
        }

        unsafe void OnEditContainmentCurvesForLinks()
        {
            EditContainmentCurvesForLinks();
        }

        unsafe void OnEditSwarfMillSyncLines()
        {
            EditSwarfMillSyncLines();
        }

        unsafe void OnEditSwarfMillFloorSurfaces()
        {
            EditSwarfMillFloorSurfaces();
        }

        unsafe void OnEditSwarfMillPartSurfaces()
        {
            EditSwarfMillPartSurfaces();
        }

        unsafe void OnEditSwarfMillCheckSurfacesForDegouging()
        {
            EditSwarfMillCheckSurfacesForDegouging();
        }

        unsafe void OnEditSwarfMillCheckSurfacesForRelinking()
        {
            EditSwarfMillCheckSurfacesForRelinking();
        }

        unsafe void OnEditSwarfMillCheckSurfacesForRetracting()
        {
            EditSwarfMillCheckSurfacesForRetracting();
        }

        unsafe void OnEditPortMachiningSpine()
        {
            EditPortMachiningSpine();
        }

        unsafe void OnEditUserDefinedContainment()
        {
            EditUserDefinedContainment();
        }

        unsafe void OnEditFeedControlZone()
        {
            EditFeedControlZone();
        }

        unsafe void OnEditFloorSurfaces()
        {
            EditFloorSurfaces();
        }

        unsafe void OnEditCeilingSurfaces()
        {
            EditCeilingSurfaces();
        }

        unsafe void OnEditWallSurfaces()
        {
            EditWallSurfaces();
        }

        unsafe void OnEditPartSurfaces()
        {
            EditPartSurfaces();
        }

        unsafe void OnEditWallSurfacesAsNURBS()
        {
            EditWallSurfacesAsNURBS();
        }

        unsafe void OnEditImpellerBladeSurfaces()
        {
            EditImpellerBladeSurfaces();
        }

        unsafe void OnEditImpellerHubSurfaces()
        {
            EditImpellerHubSurfaces();
        }

        unsafe void OnEditImpellerShroudSurfaces()
        {
            EditImpellerShroudSurfaces();
        }

        unsafe void OnEditImpellerCheckSurfaces()
        {
            EditImpellerCheckSurfaces();
        }

        unsafe void OnEditSawMachiningModelSurfaces()
        {
            EditSawMachiningModelSurfaces();
        }

        unsafe void OnEditSawMachiningTrimmingSurfaces()
        {
            EditSawMachiningTrimmingSurfaces();
        }

        unsafe void OnEditSawMachiningSlottingSurfaces()
        {
            EditSawMachiningSlottingSurfaces();
        }

        unsafe void OnEditSawMachiningStockSurfaces()
        {
            EditSawMachiningStockSurfaces();
        }

        unsafe void OnEditSawMachiningCheckSurfaces()
        {
            // From this callback on, an exception from the host editor is caught and shown in a
            // message box instead of being passed on to the native caller. The earlier plain
            // forwarders do not catch anything.
            try
            {
                EditSawMachiningCheckSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticMainSurfaces()
        {
            try
            {
                EditOpticMainSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticMainPointGrid()
        {
            try
            {
                EditOpticMainPointGrid();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticCompensationPointGrid()
        {
            try
            {
                EditOpticCompensationPointGrid();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticSecondaryDriveSurfaces()
        {
            try
            {
                EditOpticSecondaryDriveSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticCheckSurfaces()
        {
            try
            {
                EditOpticCheckSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticParametricSurfaces()
        {
            try
            {
                EditOpticParametricSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticRotationalProfileCurves()
        {
            try
            {
                EditOpticRotationalProfileCurves();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticGuideCurves()
        {
            try
            {
                EditOpticGuideCurves();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticMorphCurves()
        {
            try
            {
                EditOpticMorphCurves();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticRadialPointGrid()
        {
            try
            {
                EditOpticRadialPointGrid();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOpticPointProfile()
        {
            try
            {
                EditOpticPointProfile();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditPartSupportSurfaces()
        {
            try
            {
                EditPartSupportSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditWireframeExtrudeProfileCurve()
        {
            try
            {
                EditWireframeExtrudeProfileCurve();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditWireframeExtrudeSweepRail()
        {
            try
            {
                EditWireframeExtrudeSweepRail();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditTabsPoints()
        {
            try
            {
                EditTabsPoints();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe bool OnSelectFirstTPLastMoveLink2Toolpaths(misc.mwstring* msg, cadcam.NativePoint3d* movePosition, 
                                                          cadcam.NativePoint3d* moveOrientation)
        {
            try
            {
                // An exception thrown by marshalling, by the host editor or by the write-back is
                // caught here and shown in a message box, and the method then returns false. The
                // native pointers may already have been partly updated when that happens.
                string message = null;

                MarshalManager.Marshal(ref message, msg);

                MeasurablePointd movePositionVector = null;
                // Marshalling converts the native point into a managed MeasurablePointd, and the
                // host editor changes that object in place. If it did not, a null point would make
                // the write-back below throw, and the method would return false.
                MarshalManager.Marshal(ref movePositionVector, movePosition);

                MeasurablePointd moveOrientationVector = null;
                MarshalManager.Marshal(ref moveOrientationVector, moveOrientation);

                bool retVal = SelectFirstTPLastMoveLink2Toolpaths(message, movePositionVector, moveOrientationVector);

                // After the host editor returns, its X, Y and Z are written back through the
                // native pointer even when the editor returned false, so the native caller always
                // sees the managed values. The NativePoint3d pointer is cast to NativeVector3d to
                // reach the coordinate setters.
                MarshalManager.SetX((cadcam.NativeVector3d*)movePosition, movePositionVector.X);
                MarshalManager.SetY((cadcam.NativeVector3d*)movePosition, movePositionVector.Y);
                MarshalManager.SetZ((cadcam.NativeVector3d*)movePosition, movePositionVector.Z);

                MarshalManager.SetX((cadcam.NativeVector3d*)moveOrientation, moveOrientationVector.X);
                MarshalManager.SetY((cadcam.NativeVector3d*)moveOrientation, moveOrientationVector.Y);
                MarshalManager.SetZ((cadcam.NativeVector3d*)moveOrientation, moveOrientationVector.Z);

                return retVal;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe bool OnSelectLastTPStartMoveLink2Toolpaths(misc.mwstring* msg, cadcam.NativePoint3d* movePosition, 
                                                          cadcam.NativePoint3d* moveOrientation)
        {
            try
            {
                string message = null;

                MarshalManager.Marshal(ref message, msg);

                MeasurablePointd movePositionVector = null;
                MarshalManager.Marshal(ref movePositionVector, movePosition);

                MeasurablePointd moveOrientationVector = null;
                MarshalManager.Marshal(ref moveOrientationVector, moveOrientation);

                bool retVal = SelectLastTPStartMoveLink2Toolpaths(message, movePositionVector, moveOrientationVector);

                // The same write-back and exception rules as in
                // OnSelectFirstTPLastMoveLink2Toolpaths apply here: coordinates are copied back
                // whatever the editor returned, and any exception shows a message box and returns
                // false.
                MarshalManager.SetX((cadcam.NativeVector3d*)movePosition, movePositionVector.X);
                MarshalManager.SetY((cadcam.NativeVector3d*)movePosition, movePositionVector.Y);
                MarshalManager.SetZ((cadcam.NativeVector3d*)movePosition, movePositionVector.Z);

                MarshalManager.SetX((cadcam.NativeVector3d*)moveOrientation, moveOrientationVector.X);
                MarshalManager.SetY((cadcam.NativeVector3d*)moveOrientation, moveOrientationVector.Y);
                MarshalManager.SetZ((cadcam.NativeVector3d*)moveOrientation, moveOrientationVector.Z);

                return retVal;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }

            return false;
        }

        unsafe void OnEditTargetSurfaces()
        {
            try
            {
                EditTargetSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditReferenceCurve()
        {
            try
            {
                EditReferenceCurve();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditOverhangArea()
        {
            try
            {
                EditOverhangArea();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditRotaryMachiningWallSurfaces()
        {
            try
            {
                EditRotaryMachiningWallSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditRotaryMachiningHubSurfaces()
        {
            try
            {
                EditRotaryMachiningHubSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditRotaryMachiningShroudSurfaces()
        {
            try
            {
                EditRotaryMachiningShroudSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditRestStock()
        {
            try
            {
                EditRestStock();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditCheckSurfacesForUndercut3Plus2()
        {
            try
            {
                EditCheckSurfacesForUndercut3Plus2();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditFixtureCurves()
        {
            try
            {
                EditFixtureCurves();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditStartPoints()
        {
            try
            {
                EditStartPoints();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditStockAreaLimit2dContainment()
        {
            try
            {
                EditStockAreaLimit2dContainment();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnAddAdditionalMachiningSurface()
        {
            try
            {
                AddAdditionalMachiningSurface();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditAdditionalMachiningSurface(uint index)
        {
            try
            {
                // The uint index is cast to int unchecked, so values above int.MaxValue arrive as
                // negative numbers.
                EditAdditionalMachiningSurface((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnDeleteAdditionalMachiningSurface(uint index)
        {
            try
            {
                DeleteAdditionalMachiningSurface((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnDeleteAdditionalMachiningSurfaces()
        {
            try
            {
                DeleteAdditionalMachiningSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnAddFixtureSurface()
        {
            try
            {
                AddFixtureSurface();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditFixtureSurface(uint index)
        {
            try
            {
                EditFixtureSurface((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnDeleteFixtureSurface(uint index)
        {
            try
            {
                DeleteFixtureSurface((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnDeleteFixtureSurfaces()
        {
            try
            {
                DeleteFixtureSurfaces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditContainmentBodySurface()
        {
            try
            {
                EditContainmentBodySurface();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditSlicingDriveMesh()
        {
            try
            {
                EditSlicingDriveMesh();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditDrillMesh()
        {
            try
            {
                EditDrillMesh();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditContouringSurface()
        {
            try
            {
                EditContouringSurface();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditAdditivePartsMeshes()
        {
            try
            {
                EditAdditivePartsMeshes();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnAddAdditiveWorkpieces()
        {
            try
            {
                AddAdditiveWorkpieces();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnDeleteAdditiveWorkpiece(uint index)
        {
            try
            {
                DeleteAdditiveWorkpiece((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe ulong OnGetAdditiveWorkpiecesCount()
        {
            // The host's int count is widened to ulong for the native side. A negative count would
            // wrap to a very large unsigned value.
            return (ulong)GetAdditiveWorkpiecesCount();
        }

        unsafe void OnAddMeshInfillPatterns()
        {
            try
            {
                AddMeshInfillPatterns();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditMeshInfillPatternsBoundingBox(uint index)
        {
            try
            {
                EditMeshInfillPatternsBoundingBox((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnDeleteMeshInfillPatterns(uint index)
        {
            try
            {
                DeleteMeshInfillPatterns((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe ulong OnGetMeshInfillPatternsCount()
        {
            // The host's int count is widened to ulong. A negative value from the host would wrap.
            return (ulong)GetMeshInfillPatternsCount();
        }

        unsafe cadcam.NativeBoundingBox3d* OnGetMeshInfillPatternsBoundingBox(cadcam.NativeBoundingBox3d* a, uint index)
        {
            BoundingBoxd boundingBoxd = GetMeshInfillPatternsBoundingBox((int)index);

            // The caller passes in the native bounding box storage. It is set up first and then
            // filled from the managed box, and the same pointer is returned. There is no try/catch
            // here, so an exception from the host goes straight to the native caller.
            MarshalManager.New_BoundingBoxd(a);
            MarshalManager.Marshal(a, boundingBoxd);
            return a;
        }

        unsafe void OnAddSupportMeshInfillPatterns()
        {
            try
            {
                AddSupportMeshInfillPatterns();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditSupportMeshInfillPatternsBoundingBox(uint index)
        {
            try
            {
                EditSupportMeshInfillPatternsBoundingBox((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnDeleteSupportMeshInfillPatterns(uint index)
        {
            try
            {
                DeleteSupportMeshInfillPatterns((int)index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe ulong OnGetSupportMeshInfillPatternsCount()
        {
            // The host's int count is widened to ulong. A negative value from the host would wrap.
            return (ulong)GetSupportMeshInfillPatternsCount();
        }

        unsafe cadcam.NativeBoundingBox3d* OnGetSupportMeshInfillPatternsBoundingBox(cadcam.NativeBoundingBox3d* a, uint index)
        {
            BoundingBoxd boundingBoxd = GetSupportMeshInfillPatternsBoundingBox((int)index);

            // This fills the caller's buffer in the same way as
            // OnGetMeshInfillPatternsBoundingBox. An exception from the host is not caught here
            // either.
            MarshalManager.New_BoundingBoxd(a);
            MarshalManager.Marshal(a, boundingBoxd);
            return a;
        }

        unsafe void OnAddPocketBossDriveCurvesGroup()
        {
            try
            {
                AddPocketBossDriveCurvesGroup();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditPocketBossDriveCurvesGroup(uint index)
        {
            try
            {
                // The uint index is passed through unchanged, because this host method takes uint.
                EditPocketBossDriveCurvesGroup(index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnDeletePocketBossDriveCurvesGroup(uint index)
        {
            try
            {
                DeletePocketBossDriveCurvesGroup(index);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnSaveGeometryState(global::mwParamInteractor.GeometryCopyId id)
        {
            try
            {
                // The native GeometryCopyId is cast to the managed enum by its numeric value, so
                // the two enums must stay in step.
                SaveGeometryState((MeldeRix.GeometryCopyId)id);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnRestoreGeometryState(global::mwParamInteractor.GeometryCopyId id)
        {
            try
            {
                RestoreGeometryState((MeldeRix.GeometryCopyId)id);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnPopGeometryState(global::mwParamInteractor.GeometryCopyId id)
        {
            try
            {
                PopGeometryState((MeldeRix.GeometryCopyId)id);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        unsafe void OnEditMachineDefinition()
        {
            // This callback has no try/catch, so an exception from the host goes straight to the
            // native caller.
            EditMachineDefinition();
        }

        unsafe void OnEditSwarfMachiningSurfaces()
        {
            EditSwarfMachiningSurfaces();
        }

        unsafe void OnEditSpeedShapeWallSurfaces()
        {
            EditSpeedShapeWallSurfaces();
        }

        unsafe void OnEditSpeedShapeFloorSurfaces()
        {
            EditSpeedShapeFloorSurfaces();
        }

        unsafe void OnEditSpeedShapeSlotCurves()
        {
            EditSpeedShapeSlotCurves();
        }


        unsafe void OnEditTubeMesh()
        {
            EditTubeMesh();
        }

        unsafe void OnEditTubeSpine()
        {
            EditTubeSpine();
        }

        unsafe void OnEditHoleMakingLines()
        {
            EditHoleMakingLines();
        }

        unsafe void OnEditHoleMakingPoints()
        {
            EditHoleMakingPoints();
        }

        unsafe void OnEditHoleMakingMesh()
        {
            EditHoleMakingMesh();
        }

        unsafe void OnEditWallOrientationCurve()
        {
            EditWallOrientationCurve();
        }

        unsafe void OnEditAutomatic3DContainment()
        {
            EditAutomatic3DContainment();
        }

        unsafe void OnEditReferenceSurfaces()
        {
            EditReferenceSurfaces();
        }

        unsafe void OnEditGuideCurveShallowAreas()
        {
            EditGuideCurveShallowAreas();
        }

        unsafe void OnEditGuideCurveSteepAreas()
        {
            EditGuideCurveSteepAreas();
        }
    }   // end of class ParamInteractor

}   // end of namespace MeldeRix
