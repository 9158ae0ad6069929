namespace MeldeRix;

using MeldeRix.AbstractSimulations;
using MeldeRix.CNCSimVisualization;
using MeldeRix.Diagnostics;
using MeldeRix.OpenGl;
using MeldeRix.SimulationSettings;
using MeldeRix.SimulationStream;
using MeldeRix.Util;
using MeldeRix.WrappingClasses;
using MeldeRix.XmlLoaderSimWriter;

using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System;
using System.Runtime.InteropServices;
using System.Drawing;

public partial class DataProvider : IDisposable
{
    #region Constructor
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources
    /// <br/>
    /// Any implementation shall also call derived data's dispose methods and set them to null.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Managed calculators and the IOF data are disposed only when disposing; the finalizer
        // path only releases managed resources.
        if (disposing)
        {
            DisposeInternal();
        }
        else
        {
            ReleaseManagedResources();
        }
        void DisposeInternal()
        {
            if (m_iofData != null)
                m_iofData.Dispose();
            // The calculators are disposed only when they implement IDisposable.
            if (VerifyMoveLengthCalculator is IDisposable vmlc)
                vmlc.Dispose();
            if (MachineMoveLengthCalculator is IDisposable mmlc)
                mmlc.Dispose();
            // Forces a collection so that native memory held by the finalizable wrappers that were
            // just released is reclaimed.
            GC.Collect();

            ReleaseManagedResources();
        }
    }

    /// <summary>
    /// Releases all resources used by this object.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        // Dispose(true) already released everything, so finalization is not needed.
        GC.SuppressFinalize(this);
    }
    #endregion

    #region Events
    /// <summary>
    /// Event to subscribe to the event that the machine or machine tool data is set in the data provider.
    /// </summary>
    public event EventHandler MachineTreeSet;
    #endregion

    #region Data

    /// <summary>
    /// Gets or sets a value indicating whether this instance is debug play mode enabled.
    /// </summary>
    public bool IsDebugPlayModeEnabled { get; set; } = false;

    /// <summary>
    /// The stock position defined by the user.
    /// </summary>
    public TransformationMatrixManagedD DefaultStockPosition
    {
        get
        {
            return defaultStockPosition;
        }
        set
        { 
            // Stores the reference as given; it is read as the fallback stock transform when no
            // simulation position is available.
            defaultStockPosition = value;
        }
    }

    /// <summary>
    /// Gets or sets the verify operation list;
    /// </summary>
    public OperationList<VerifyOperation, VerifyMove> VerifyOperations {
        get {  return m_verifyOperations; }
        set { m_verifyOperations = value; }
    }

    /// <summary>
    /// Calculator for verification move lengths.
    /// </summary>
    public IVerifyMoveLengthCalculator VerifyMoveLengthCalculator {
        get { return m_verifyMoveLengthCalculator; }
        set { m_verifyMoveLengthCalculator = value; }
    }

    /// <summary>
    /// Gets or sets the machine operations.
    /// </summary>
    public OperationList<MachineOperation, MachineMove> MachineOperations
    {
        get { return m_machineOperations; }
        set { m_machineOperations = value; }
    }

    /// <summary>
    /// Calculator for machine move lengths.
    /// </summary>
    public IMachineMoveLengthCalculator MachineMoveLengthCalculator
    {
        get { return m_machineMoveLengthCalculator; }
        set { m_machineMoveLengthCalculator = value; }
    }

    /// <summary>
    /// Gets the geometries.
    /// </summary>
    public List<WireframeGeometry> Geometries
    {
        // The getter has no setter, but returns the live list, which callers can change.
        get { return geometries; }
    }

    /// <summary>
    /// Gets the kinematic tree.
    /// </summary>
    public KinematicTree Kinematics
    {
        get { return kinematicTree; }
    }

    /// <summary>
    /// The simulation settings object that contains all parameter that influence the simulation settings.
    /// </summary>
    public SimulationSettingsProvider Settings
    {
        get { return settings; }
        set { settings = value; }
    }

    public SceneView SceneView
    {
        get { return view; }
    }

    public TransformationMatrixManagedD Wcs
    {
        get { return wcs; }
        set { wcs = value; }
    }

    public Unit Units
    {
        get { return units; }
        set { units = value; }
    }

    public UbvsStartupInfo CustomStartupInfo
    {
        get { return customStartupInfo; }
        set { customStartupInfo = value; }
    }

    /// <summary>
    /// Gets the API log.
    /// </summary>
    public CachedSimulation ApiLog
    {
        get { return apiLog; }
    }

    /// <summary>
    /// Gets the streaming stop watch.
    /// </summary>
    public ScopeStopWatchSummary StreamingStopWatch
    {
        get { return ssws; }
    }

    public IOFData IOFData
    {
        get { return m_iofData; }
    }

    /// <summary>
    /// Gets the stock and fixture colors.
    /// </summary>
    public Dictionary<LatheComponents, Color> StockAndFixtureColors { get { return stockAndFixtureColors; }
    }
    public Dictionary<LatheComponents, Color> WorkpieceColors
    {
        get { return workpieceColors; }
    }

    /// <summary>
    /// Gets or sets whether the workpiece model is read from the master model.
    /// </summary>
    public bool WorkpieceFromMasterModel { get; set; } = false;

    /// <summary>
    /// Gets or sets the tag.
    /// </summary>
    public object Tag { get; set; } = null;

    /// <summary>
    /// The nullable properties from here on default to null and are set by the owner after
    /// construction.
    /// </summary>
    public ProgressInfo ProgressInf { get; set; } = null;

    public DebugInfoCollector NotifierInfo { get; set; } = null;

    public string MachineCollisionPairsDestPath{ get; set; } = null;

    public List<SpindleAxisGroup> SpindleAxisGroups { get; set; } = null;

    public List<ArmOrTurretAxisGroup> ArmOrTurretAxisGroups { get; set; } = null;

    /// <summary>
    /// Transfers the ToolpathDisplayAttributes defined by the model, to the library in order to guarantee backwards compatibility
    /// </summary>
    public Dictionary<MoveType, MoveTypeAttributes> ToolpathDisplayAttributes { get; set; }

    /// <summary>
    /// The root node of the machine tree
    /// </summary>
    public MachineTree MachineTree => m_machineTree;
    #endregion

    #region Member variables
    OperationList<VerifyOperation, VerifyMove> m_verifyOperations;

    IVerifyMoveLengthCalculator m_verifyMoveLengthCalculator;

    OperationList<MachineOperation, MachineMove> m_machineOperations;

    IMachineMoveLengthCalculator m_machineMoveLengthCalculator;

    KinematicTree kinematicTree;

    UbvsStartupInfo customStartupInfo;

    SimulationSettingsProvider settings;

    ScopeStopWatchSummary ssws;

    CachedSimulation apiLog;

    TransformationMatrixManagedD defaultStockPosition;

    List<WireframeGeometry> geometries;

    TransformationMatrixManagedD wcs;

    Unit units;

    SceneView view;

    IOFData m_iofData;

    Dictionary<LatheComponents, Color> stockAndFixtureColors;

    Dictionary<LatheComponents, Color> workpieceColors;

    MachineTree m_machineTree;
    #endregion
}
