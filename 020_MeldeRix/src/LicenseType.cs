namespace MeldeRix
{
	/// <summary>
	/// Describes possible license types used in mwLicenseSrv.
	/// </summary>
	/// <publicapi status="public" version="CURRENT"/>
	public enum LicenseType
	{ 
		/// <summary>Machining Surface TP Calc. Basic</summary>
		SurfaceTPCalcBasic = 0,

		/// <summary>Machining Surface TP Calc. Adv.</summary>
		SurfaceTPCalcAdvanced = 1,

		/// <summary>Machining TriangleMesh TP Calc. Basic</summary>
		TriangleMeshTPCalcBasic = 2,

		/// <summary>Machining TriangleMesh TP Calc. Adv.</summary>
		TriangleMeshTPCalcAdvanced = 3,

		/// <summary>Machining Drilling TP Calc. Basic</summary>
		DrillingTPCalcBasic = 4,

		/// <summary>Machining Drilling TP Calc. Adv.</summary>
		DrillingTPCalcAdvanced = 5,

		/// <summary>Machining Wireframe TP Calc. Basic</summary>
		WireframeTPCalcBasic = 6,

		/// <summary>Machining Wireframe TP Calc. Adv.</summary>
		WireframeTPCalcAdvanced = 7,

		/// <summary>Toolpath Modifiers For Existing Toolpath Basic</summary>
		ExistingTPCalcBasic = 8,

		/// <summary>Toolpath Modifiers For Existing Toolpath Adv.</summary>
		ExistingTPCalcAdvanced = 9,

		/// <summary>Multi Blade TP Calc. Basic</summary>
		MultiBladeTPCalcBasic = 10,

		/// <summary>Multi Blade TP Calc. Adv.</summary>
		MultiBladeTPCalcAdvanced = 11,

		/// <summary>Swarfing TP Calc. Basic</summary>
		SwarfingTPCalcBasic = 12,

		/// <summary>Swarfing TP Calc. Adv.</summary>
		SwarfingTPCalcAdvanced = 13,

		/// <summary>Port Machining Basic</summary>
		PortMachiningTPCalcBasic = 14,

		/// <summary>Port Machining Adv.</summary>
		PortMachiningTPCalcAdvanced = 15,

		/// <summary>Multi Depth Framework Adv.</summary>
		MultiAxisRoughingTPCalcBasic = 16,

		/// <summary>Multi Depth Framework Adv.</summary>
		MultiAxisRoughingTPCalcAdvanced = 17,

		/// <summary>Triangle Mesh Optic Machining Basic</summary>
		OpticTPCalcBasic = 18,

		/// <summary>Triangle Mesh Optic Machining Adv</summary>
		OpticTPCalcAdvanced = 19,

		/// <summary>Two Axis TP Calc. Basic</summary>
		TwoAxisTPCalcBasic = 20,

		/// <summary>Two Axis TP Calc. Adv.</summary>
		TwoAxisTPCalcAdvanced = 21,

		/// <summary>Turning TP Calc. Basic</summary>
		TurningTPCalcBasic = 22,

		/// <summary>Turning TP Calc. Adv.</summary>
		TurningTPCalcAdvanced = 23,

		/// <summary>Link 2 Toolpaths Module Basic.</summary>
		Link2ToolpathsBasic = 24,

		/// <summary>Link 2 Toolpaths Module Adv.</summary>
		Link2ToolpathsAdvanced = 25,

		/// <summary>RotaryMachining Basic.</summary>
		RotaryMachiningBasic = 26,

		/// <summary>RotaryMachining Adv.</summary>
		RotaryMachiningAdvanced = 27,

		/// <summary>SawMachining Basic.</summary>
		SawMachiningBasic = 28,

		/// <summary>SawMachining Adv.</summary>
		SawMachiningAdvanced = 29,

		/// <summary>HighSpeedMachining Adv.</summary>
		HighSpeedMachiningAdvanced = 30,

		/// <summary>WeldingModule Adv.</summary>
		WeldingAdvanced = 31,

		/// <summary>MachSim</summary>
		MachSim = 32,

		/// <summary>PPXPost</summary>
		MultiXPost = 33,

		/// <summary>CutSim</summary>
		CutSim = 34,

		/// <summary>CNCSim</summary>
		CNCSim = 35,

		/// <summary>StockManager</summary>
		StockManager = 36,

		/// <summary>CL Usage</summary>
		CL = 37,

		/// <summary> No</summary>
		NoLicense = 38,

		/// <summary>NCEditor Backplot Basic</summary>
		NCEditorBackplot = 39,

		/// <summary>Orthotics Machining Adv.</summary>
		OrthoticsAdvanced = 40,
		
		/// <summary>Trochoidal</summary>
		Trochoidal = 41,

		/// <summary>
		/// Circular saw machining module
		/// </summary>
		CircularSawMachining = 42,

		/// <summary>
		/// NC Parser
		/// </summary>
		NCEditorParser = 43,

		/// <summary>
		/// NC Milling
		/// </summary>
		NCEditorMilling = 44,

		/// <summary>
		/// NC Turning
		/// </summary>
		NCEditorTurning = 45,

		/// <summary>
		/// NC Editor Basic
		/// </summary>
		NCEditorBasic = 46,

		/// <summary>
		/// NC Editor Verification
		/// </summary>
		NCEditorVerification = 47,

		/// <summary>
		/// Automatic Roughing
		/// </summary>
		AutomaticRoughing = 48,

		/// <summary>
		/// Turn Milling
		/// </summary>
		TurnMilling = 49,

		/// <summary>
		/// Deburring Basic
		/// </summary>
		DeburringBasic = 50,

		/// <summary>
		/// Deburring Advanced
		/// </summary>
		DeburringAdvanced = 51,
		
		/// <summary>
		/// Speed Shape Basic
		/// </summary>
		SpeedShapeBasic = 52,
		
		/// <summary>
		/// Speed Shape Advanced
		/// </summary>
		SpeedShapeAdvanced = 53,
		
		/// <summary>
		/// Hammering Basic
		/// </summary>
		HammeringBasic = 54,
		
		/// <summary>
		/// Hammering Advanced
		/// </summary>
		HammeringAdvanced = 55,
		
		/// <summary>
		/// Geodesic Machining Basic
		/// </summary>
		GeodesicMachiningBasic = 56,
		
		/// <summary>
		/// Geodesic Machining Advanced
		/// </summary>
		GeodesicMachiningAdvanced = 57,
		
		/// <summary>
		/// Abrasive Cutting Basic
		/// </summary>
		AbrasiveCuttingBasic = 58,
		
		/// <summary>
		/// Abrasive Cutting Advanced
		/// </summary>
		AbrasiveCuttingAdvanced = 59,
		
		/// <summary>
		/// Contouring Basic
		/// </summary>
		ContouringBasic = 60,
		
		/// <summary>
		/// Contouring Advanced
		/// </summary>
		ContouringAdvanced = 61,
		
		/// <summary>
		/// Geodesic Machining Basic + CAD License
		/// </summary>
		GeodesicMachiningBasicPlusCad = 62,
		
		/// <summary>
		/// Welding Basic
		/// </summary>
		WeldingBasic = 63,
		
		/// <summary>
		/// Job Setup UI
		/// </summary>
		JobSetupUI = 64,
		
		/// <summary>
		/// Job Setup Core
		/// </summary>
		JobSetupCore = 65,
		
		/// <summary>
		/// Five Axis Drilling Basic
		/// </summary>
		FiveAxisDrillingBasic = 66,
		
		/// <summary>
		/// Five Axis Drilling Advanced
		/// </summary>
		FiveAxisDrillingAdvanced = 67,
		
		/// <summary>
		/// 2D Adaptive Roughing Basic
		/// </summary>
		TwoAxisAdaptiveRoughingBasic = 68,
		
		/// <summary>
		/// 2D Adaptive Roughing Advanced
		/// </summary>
		TwoAxisAdaptiveRoughingAdvanced = 69,
		
		/// <summary>
		/// 3D Adaptive Roughing Basic
		/// </summary>
		ThreeAxisAdaptiveRoughingBasic = 70,
		
		/// <summary>
		/// 3D Adaptive Roughing Advanced
		/// </summary>
		ThreeAxisAdaptiveRoughingAdvanced = 71,
		
		/// <summary>
		/// Triangle Mesh Geodesic Basic
		/// </summary>
		TriangleMeshGeodesicBasic = 72,
		
		/// <summary>
		/// Triangle Mesh Geodesic Advanced
		/// </summary>
		TriangleMeshGeodesicAdvanced = 73,
		
		/// <summary>
		/// Wireframe 5-Axis Profiling Basic
		/// </summary>
		Wireframe5AxisProfilingBasic = 74,
		
		/// <summary>
		/// Wireframe 5-Axis Profiling Advanced
		/// </summary>
		Wireframe5AxisProfilingAdvanced = 75,
		
		/// <summary>
		/// Wireframe Extrude Basic
		/// </summary>
		WireframeExtrudeBasic = 76,
		
		/// <summary>
		/// Wireframe Extrude Advanced
		/// </summary>
		WireframeExtrudeAdvanced = 77,
		
		/// <summary>
		/// Triangle Mesh Projection Basic
		/// </summary>
		TriangleMeshProjectionBasic = 78,
		
		/// <summary>
		/// Triangle Mesh Projection Advanced
		/// </summary>
		TriangleMeshProjectionAdvanced = 79,
		
		/// <summary>
		/// Triangle Mesh Rotary Basic
		/// </summary>
		TriangleMeshRotaryBasic = 80,
		
		/// <summary>
		/// Triangle Mesh Rotary Advanced
		/// </summary>
		TriangleMeshRotaryAdvanced = 81,
		
		/// <summary>
		/// Wireframe Intermediate
		/// </summary>
		WireframeIntermediate = 82,
		
		/// <summary>
		/// Engrave Basic
		/// </summary>
		EngraveBasic = 83,
		
		/// <summary>
		/// Engrave Advanced
		/// </summary>
		EngraveAdvanced = 84,
		
		/// <summary>
		/// Raster to Vector Basic
		/// </summary>
		RastertoVectorBasic = 85,
		
		/// <summary>
		/// Raster to Vector Advanced
		/// </summary>
		RastertoVectorAdvanced = 86,
		
		/// <summary>
		/// Mesh Toolkit Basic
		/// </summary>
		MeshToolkitBasic = 87,
		
		/// <summary>
		/// Mesh Toolkit Advanced
		/// </summary>
		MeshToolkitAdvanced = 88,
		
		/// <summary>
		/// Laser Hardening Basic
		/// </summary>
		LaserHardeningBasic = 89,
		
		/// <summary>
		/// Laser Hardening Advanced
		/// </summary>
		LaserHardeningAdvanced = 90,
		
		/// <summary>
		/// Machine Awareness Basic
		/// </summary>
		MachineAwarenessBasic = 91,
		
		/// <summary>
		/// Machine Awareness Advanced
		/// </summary>
		MachineAwarenessAdvanced = 92,

		/// <summary>
		/// PPF Basic license.
		/// </summary>
		PPFBasic = 93,
		
		/// <summary>
		/// PPF Debug Post license.
		/// </summary>
		PPFDebugPost = 94,
		
		/// <summary>
		/// PPF Remote Server license.
		/// </summary>
		PPFRemoteServer = 95,
		
		/// <summary>
		/// PPF Development Advanced
		/// </summary>
		PPFDevelopmentadvanced = 96,
		
		/// <summary>
		/// Existing Toolpath Autotilt 3-5 axis module
		/// </summary>
		ExistingToolpathAutotilt3to5axis = 97,
		
		/// <summary>
		/// Machine Simulation and Engagement Data Analysis Module
		/// </summary>
		MachineSimulationEngagementDataAnalysis = 98,
		
		/// <summary>
		/// Turning Prime module
		/// </summary>
		TurningPrime = 99,
		
		/// <summary>
		/// Barrel Autotilt
		/// </summary>
		BarrelAutotilt = 100,
		
		/// <summary>
		/// Selective Laser Melting Basic
		/// </summary>
		SelectiveLaserMeltingBasic = 101,

		/// <summary>
		/// Selective Laser Melting Advanced
		/// </summary>
		SelectiveLaserMeltingAdvanced = 102,
		
		/// <summary>
		/// Additive Manufacturing Basic
		/// </summary>
		FusedDepositionModelingBasic = 103,
		
		/// <summary>
		/// Additive Manufacturing Advanced
		/// </summary>
		FusedDepositionModelingAdvanced = 104,
		
		/// <summary>
		/// Pocket Machining
		/// </summary>
		Pocketmachining = 105,
		
		/// <summary>
		/// RIB Machining
		/// </summary>
		RIBMachining = 106,
		
		/// <summary>
		/// Drag Knife Cutting Strategy
		/// </summary>
		KnifeGrindingMachining = 107,
		
		/// <summary>
		/// Hole Making Thread Tapping
		/// </summary>
		HoleMakingThreadTapping = 108,
		
		/// <summary>
		/// MultiXPost Robots License
		/// </summary>
		MultixpostRobots = 109,

		/// <summary>
		/// Feature Aware Machining Core
		/// </summary>
		FeatureAwareManufacturingCore = 110,

		/// <summary>
		/// Visual Twin
		/// </summary>
		VisualTwin = 111,
		
		/// <summary>
		/// Cutting Simulation with Smart Measure
		/// </summary>
		CuttingSimulationSmartMeasure = 112,
		
		/// <summary>
		/// Next Generation Shopfloor Application
		/// </summary>
		NextGenerationShopfloorApplication = 113,
		
		/// <summary>
		/// Collision checker
		/// </summary>
		CollisionChecker = 114,

		/// <summary>
		/// MachineBuilder
		/// </summary>
		MachineBuilder = 115,

        /// <summary>
        /// Wireframe 6-Axis Profiling
        /// </summary>
        Wireframe6AxisProfiling = 116,

        /// <summary>
        /// Hole Making Reaming
        /// </summary>
        HoleMakingReaming = 117,
		
		/// <summary>
		/// Hole Making Drilling
		/// </summary>
		HoleMakingDrilling = 118,

		/// <summary>
		/// Wireframe Trochoidal
		/// </summary>
		WireframeTrochoidal = 119,

		/// <summary>
		/// Wireframe 3-Axis Profiling
		/// </summary>
		Wireframe3AxisProfiling = 120,

		/// <summary>
		/// Parametric surface editor
		/// </summary>
		ParametricSurfaceEditor = 121,
		
		/// <summary>
		/// Multi Blade Blisk Machining
		/// </summary>
		MultibladeBlisk = 122,

		/// <summary>
		/// Optics Machining Basic
		/// </summary>
		OpticsBasic = 123,

		/// <summary>
		/// 6 Axis Autotilt - Wireframe and Surface
		/// </summary>
		SixAxisAutotilt = 124,

		/// <summary>
		/// TrimLineFinder
		/// </summary>
		TrimLineFinder = 125,

		/// <summary>
		/// CNC simulation Advanced Kienmatics
		/// </summary>
		CNCSimulationAdvancedKinematics = 126,

		/// <summary>
		/// Safe Retract
		/// </summary>
		SafeRetract = 127,

		/// <summary>
		/// Hole Making Thread Milling
		/// </summary>
		HoleMakingThreadMilling = 128,

		/// <summary>
		/// Automatic 3+2 Axis Finishing
		/// </summary>
		Automatic3Pluc2AxisFinishing = 129,

		/// <summary>
		/// Probing Points
		/// </summary>
		ProbingPoints = 130
	}
}
