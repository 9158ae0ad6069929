using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using MeldeRix.WrappingClasses;
using MeldeRix.Util;
using MeldeRix.Graphics;
using MeldeRix.SimulationSettings;
using MeldeRix.Numerics;

namespace MeldeRix
{
  #region SimStreamRefineNotifier

  public class SimStreamRefineNotifier : IDisposable
  {
    /// <summary>
    /// Event, notifying attachements about changes on the simulation.
    /// </summary>
    public event EventHandler<QualityDrawEventArgs> QualityDrawUpdate;

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Provides access to the progress indicator of the quality draw.
    /// </summary>
    public event EventHandler<QualityDrawEventArgs> QualityDrawProgressUpdate;

    /// <summary>
    /// The handler is copied to a local before the null check, so a subscriber leaving between the
    /// check and the call cannot cause a null call.
    /// </summary>
    protected void raise_QualityDrawUpdate(Object value0, QualityDrawEventArgs value1)
    {
      var handler = this.QualityDrawUpdate;
      if (handler != null) handler(value0, value1);
    }

    protected void raise_QualityDrawProgressUpdate(Object value0, QualityDrawEventArgs value1)
    {
      var handler = this.QualityDrawProgressUpdate;
      if (handler != null) handler(value0, value1);
    }

    // This isn't a function defining the OnXXX-processing, but a function being responsible for calling all subscribers.
    internal virtual void FireQualityDrawUpdate(QualityDrawMode mode, QualityDrawStatus status, float progress)
    {
      QualityDrawEventArgs e = new QualityDrawEventArgs(mode, status, progress);

      if (status == QualityDrawStatus.RUNNING)
      {
        var handler = this.QualityDrawProgressUpdate;
        if (handler != null) handler(this, e);
      }
      else
      {
        var handler = this.QualityDrawUpdate;
        if (handler != null) handler(this, e);
      }
    }

    /// <summary>
    /// Protected, so the notifier is only ever created through a derived type.
    /// </summary>
    protected SimStreamRefineNotifier()
    {
    }
  }
  #endregion SimStreamRefineNotifier


  public class InvokeRequiredEventArgs : EventArgs
  {
    private Action m_action;

    public Action Action { get => m_action; set => m_action = value; }

    public InvokeRequiredEventArgs(Action action)
    {
      this.Action = action;
    }
  }

  public class NodeIdEventArgs : EventArgs
  {
    private string m_nodeId;
    public string NodeId { get => m_nodeId; set => m_nodeId = value; }
    public NodeIdEventArgs(string nodeId)
    {
      this.NodeId = nodeId;
    }
  }

  public abstract partial class Simulation : SimStreamRefineNotifier, Graphics.IRedrawRequiredNotifier, ISimulation
  {
    #region members

    private bool m_autostartEnabled;

    /// <summary>
    /// Simulation type (e.g. Cutter, Slide-Rest)
    /// </summary>
    private readonly SimulationType m_simType;
    /// <summary>
    /// Different kinds of data (Point Data (NC, CL Programs), Machine Model, Tool etc.)
    /// </summary>
    private readonly DataProvider m_simulationData;
    private readonly IMoveLengthCalculator<IOperation<IMove>, IMove> m_moveLengthCalculator;
    /// <summary>
    /// This translator is sued to translate from SimStreamParameters to 'XXX'SimSettingsParameters
    /// </summary>
    private readonly ISimStreamParameterAdapter m_simulationParameters;
    private readonly IExpensiveComputationHandler m_expComputationHandler;

    /// <summary>
    /// This object provides the interface use UI thread invocation (i.e. thread agnostic). The dispatcher
    /// need to be used with UI-toolkit like WPF to call methods returning values (i.e. blocking, "Invoke")
    /// and do not return values (i.e. asynchronously, "BeginInvoke").
    /// </summary>
    private IDispatcher m_uiThreadDispatcher = null;
    /// <summary>
    /// This is the background thread dispatcher of simStream
    /// </summary>
    private IDispatcher m_simThreadDispatcher = null;

    /// <summary>
    /// This list is shared between background thread and UI thread and needs to be protected with 'm_instanceLock'
    /// </summary>
    private readonly Dictionary<int, Stock> m_stocks = null;
    /// <summary>
    /// This lock protects the simulation shared state from concurrent access. This is a non-static lock and thus will
    /// lead to locking only between instances living in the same process/app-domain-isolation-container.
    /// </summary>
    private CriticalSection m_simulationLock = null;
    /// <summary>
    /// This lock protects the instance shared state from concurrent access. This is a non-static lock and thus will
    /// lead to locking only between instances living in the same process/app-domain-isolation-container.
    /// Locking needs to be used around all accesses to 'm_stocks'.
    /// </summary>
    private CriticalSection m_instanceLock = null;

    /// <summary> Current state of stocks, tools, machine parts </summary>
    private SimulationPosition m_currentPosition;

    /// <summary> Max simulated state of stocks, tools, machine parts </summary>
    /// <remarks> This field is used to detect changes to stock meshes and
    /// flush collision mesh data when moving backwards in the simulation </remarks>
    private SimulationPosition m_maxSimulatedPosition;

    /// <summary>
    /// Stack of ranges of frame indices which representing triangulated and deleted stock mesh states.
    /// Pushed incrementally when the position threshold is captured. 
    /// </summary>
    private volatile ConcurrentStack<Range<int>> m_capturedFrameRanges = new ConcurrentStack<Range<int>>();

    /// <summary>
    /// This variable indicate the currrent playback state with regards to the replay history captured in the "Stocks"
    /// dictionary.
    /// </summary>
    private bool m_isReplaying = false;
    private bool m_isPlaying = false;

    /// <summary>
    /// Keeps track if a collision warning has already been reported
    /// This is necessary as currently collision checking not only considers 
    /// current inter-step states, but also the transition between two steps
    /// </summary>
    private bool m_wasCollisionReported = false;
    /// <summary>
    /// Keeps track of proximity alerts that have already been reported
    /// </summary>
    private bool m_wasProximityAlertReported = false;
    /// <summary>
    /// Keeps track of axis overruns that have already been reported
    /// </summary>
    private bool m_wasAxisOverrunReported = false;

    /// <summary>
    /// This is an efficient implementation of a sorted list with fast searching and sorted iterators when enumerating
    /// all values.
    /// </summary>
    private SimpleSortedList<ValueTuple<MachinePart, MachinePart>> m_collisionPairs;

    /// <summary>
    /// Indicates how we want to optimize triangulation refine for current drawing cycle.
    /// Different modes will up datea'CapturedFrameRange' variable accumelating replay interval ranges
    /// depending on the mode
    /// </summary>
    private TriangulationFrameCacheMode m_frameCacheMode = TriangulationFrameCacheMode.STORE_NONE;
    /// <summary>
    /// Flag indicating whether or not capturing triangulation frames should be applied during next redraw.
    /// </summary>
    private bool m_isTriangulationFrameCacheEnabled = false;
    private bool m_forceStockAndWorkpieceReset = false;

    private object m_savingStockLock = null;

    #endregion members


    #region abstract methods

    public abstract void Flush();
    /// <summary>
    /// Builds simulation(s) from the simulation parameters. Trying to update simulation parameters while
    /// being initialized will fail due to a thread sync lock. However it is safe to call from non-UI-thread.
    /// Generally called on the background thread. The client is not allowed to set the simulation parameters
    /// concurrently to running this methods in the background thead. Setting simulation parmaters in between
    /// producing collections (e.g. Stocks) with "Init" methods may lead to inconsitent results.
    /// </summary>
    protected abstract List<Stock> InternalInitializeSimulation();
    protected abstract void InternalResetSimulation();
    protected abstract void InternalRecreateEngine();
    protected abstract void InternalNextStep(SimulationPosition currentPos, SimulationPosition nextPos, out Optional<Vectorf> previousToolTipPos, out Optional<Vectorf> toolTipPos);
    protected abstract void InternalJumpTo(SimulationPosition curPos, SimulationPosition newPosition);

    /// <summary>
    /// Fetches the simulation's global bounding box, either including or excluding the machine models.
    /// </summary>
    /// <param name="bboxType">indicates whether or not the machine model's bounding box should be included</param> 
    /// <returns>a <see cref="BoundingBoxf"/> structure describing the simulation's bounding box.</returns>
    public abstract BoundingBoxf GetBoundingBox(SimulationBoundingBoxType bboxType);

    #endregion Abstract Members


    #region properties

    /// <summary>
    /// Gets the type of the simulation, depending on the context the simulation is used.
    /// </summary>
    public virtual SimulationType SimType
    {
      get
      {
        return m_simType;
      }
    }

    /// <summary>
    /// Gets the data provider containing all point (NC.CL) and model data, such as the machine model, 
    /// the tool, or the fixture.
    /// </summary>
    public virtual DataProvider SimulationData
    {
      get
      {
        return m_simulationData;
      }
    }
    /// <summary>
    /// Gets a Vector list of all machined operations.
    /// </summary>
    public virtual IOperationList<IOperation<IMove>, IMove> Operations
    {
      get
      {
        return MoveLengthCalculator.Settings.OperationList;
      }
    }
    /// <summary>
    /// Returns a move calculator based on the current simulation settings. To calculate the length of a given move,
    /// GetUncutLength() can be called with an instance of your own IMove implementation.
    /// </summary>
    public virtual IMoveLengthCalculator<IOperation<IMove>, IMove> MoveLengthCalculator
    {
      get
      {
        return m_moveLengthCalculator;
      }
    }
    /// <summary>
    /// Gets the simulation parameters. These parameters usually determine how the simulation instance
    /// iss initialized and therefore can change the simulation's current state when being altered.
    /// Try to build all feature for turning on/off visualization outside this abstraction.
    /// Methods of this parameter object are eventually called from the UI-thread and hence need 
    /// to protect resources (e.g. critical sections)
    /// </summary>
    public virtual ISimStreamParameterAdapter SimulationParameters
    {
      get
      {
        return m_simulationParameters;
      }
    }
    /// <summary>
    /// Gets the current simulation position, containing the current step numbers and value of the paths.
    /// This value should only be used to update a graphical user interface, it must not be used; further to
    /// drive the simulation directly.
    /// </summary>
    public virtual SimulationPosition CurrentPosition
    {
      get
      {
        return m_currentPosition;
      }
      private set
      {
        m_currentPosition = value;
      }
    }

    public virtual IReadOnlyDictionary<int, Stock> Stocks
    {
      get
      {
        return m_stocks;
      }
    }

    public virtual IExpensiveComputationHandler ExpensiveComputationHandler
    {
      get
      {
        return m_expComputationHandler;
      }
    }

    public IDispatcher SimulationThreadDispatcher
    {
      get
      {
        return m_simThreadDispatcher;
      }

      set
      {
        m_simThreadDispatcher = value;
      }
    }

    public bool IsTriangulationFrameCacheEnabled => m_isTriangulationFrameCacheEnabled;
    public bool ForceStockAndWorkpieceReset { get => m_forceStockAndWorkpieceReset; set => m_forceStockAndWorkpieceReset = value; }
    
    public IEnumerable<Range<int>> CapturedFrameRanges
    {
      get
      {
        return m_capturedFrameRanges;
      }
    }
    #endregion
    #region Operations

    /// <summary>
    /// Fixture checking can only be switched off for drilling and cutting simulations.
    /// </summary>
    public bool IsToolAgainstFixtureAdjustable =>
      SimType == SimulationType.DRILLING
      || SimType == SimulationType.CUTTING
      ;

    public bool IsToolAgainstWorkpieceAdjustable =>
      true
      ;

    /// <summary>
    /// Stock checking is adjustable for stock removal, and for cutting only with the IOF flavour;
    /// AreToolPartsAgainstStockAdjustable covers cutting without it, so for cutting exactly one of
    /// the two is true.
    /// </summary>
    public bool IsToolAgainstStockAdjustable =>
      SimType == SimulationType.STOCK_REMOVAL
      || (SimulationData.IOFFlavour && SimType == SimulationType.CUTTING)
      ;
    public bool AreToolPartsAgainstStockAdjustable =>
        !SimulationData.IOFFlavour && SimType == SimulationType.CUTTING
       ;

    public bool IsStockAgainstFixtureAdjustable =>
      SimType == SimulationType.CUTTING
      ;
    #endregion
    #region Automatic Playback

    public virtual bool IsAutoStartEnabled
    {
      get
      {
        return m_autostartEnabled;
      }
      set
      {
        m_autostartEnabled = value;
      }
    }

    #endregion Automatic Playback
    #region events

    public virtual object SavingStockLock
    {
      get { return m_savingStockLock; }
    }

    /// <summary>
    /// Adds and removes a handler for the Redraw event. The ef handler is invoked when a redraw is requested on
    /// the simulation or the simulation target visualization.
    /// </summary>
    public virtual event EventHandler RedrawRequired;
    /// <summary>
    /// Adds and removes a handler for the simulation report event.
    /// </summary>
    public virtual event EventHandler<ReportEventArgs> Report;
    /// <summary>
    /// Adds and removes a handler for the simulation reset report event.
    /// </summary>
    public virtual event EventHandler<EventArgs> ResetReport;
    /// <summary>
    /// Adds and removes a handler for the simulation initialized event.
    /// </summary>
    public virtual event EventHandler Initialized;
    /// <summary>
    /// Adds and removes a handler for the simulation targets initialized event.
    /// For example when the stocks have been created.
    /// </summary>
    public virtual event EventHandler TargetsInitialized;
    /// <summary>
    /// Adds and removes a handler for the simulation reset simulation event.
    /// </summary>
    public virtual event EventHandler BeforeResetSimulation;
    /// <summary>
    /// Adds and removes a handler for the simulation reset simulation event.
    /// </summary>
    public virtual event EventHandler AfterResetSimulation;

    public event EventHandler<NodeIdEventArgs> NodeDisplayAttributesInvalidated;

    protected virtual void raise_RedrawRequired(Object value0, EventArgs value1)
    {
      var handler = this.RedrawRequired;
      if (handler != null) handler(value0, value1);
    }
    protected virtual void raise_Report(Object value0, ReportEventArgs value1)
    {
      var handler = this.Report;
      if (handler != null) handler(value0, value1);
    }
    protected virtual void raise_ResetReport(Object value0, EventArgs value1)
    {
      var handler = this.ResetReport;
      if (handler != null) handler(value0, value1);
    }
    protected virtual void raise_Initialized(Object value0, EventArgs value1)
    {
      var handler = this.Initialized;
      if (handler != null) handler(value0, value1);
    }
    protected virtual void raise_TargetsInitialized(Object value0, EventArgs value1)
    {
      var handler = this.TargetsInitialized;
      if (handler != null) handler(value0, value1);
    }
    protected virtual void raise_BeforeResetSimulation(Object value0, EventArgs value1)
    {
      var handler = this.BeforeResetSimulation;
      if (handler != null) handler(value0, value1);
    }
    protected virtual void raise_AfterResetSimulation(Object value0, EventArgs value1)
    {
      var handler = this.AfterResetSimulation;
      if (handler != null) handler(value0, value1);
    }
    protected void raise_NodeDisplayAttributesInvalidated(Object value0, NodeIdEventArgs value1)
    {
      var handler = this.NodeDisplayAttributesInvalidated;
      if (handler != null) handler(value0, value1);
    }
    #endregion

    /// <summary>
    /// Gets the critical section object. Locking of a critical section object marks a region where sequentialization is
    /// required. This is, e.g. required to secure a complete engine step.
    /// </summary>
    /// <returns>critical section object</returns>
    public CriticalSection GetCriticalSection()
    {
      var section = m_simulationLock;
      if (section == null) throw new ObjectDisposedException(GetType().Name);
      return section;
    }

    /// <summary>
    /// Accesses a "local" CriticalSection object, which can be used to perform a thread-safe access
    /// to local (i.e. instance) data.
    /// </summary>
    /// <returns></returns>
    public CriticalSection GetInstanceCriticalSection()
    {
      var lockObject = m_instanceLock;
      if (lockObject == null) throw new ObjectDisposedException(GetType().Name);
      return lockObject;
    }

    /// <summary>
    /// Higher numbers mean coarser meshes: 0 for interactive, 1 medium, 2 while playing with fast
    /// rendering. High quality takes the configured capture quality clamped to 0..5, so a setting
    /// of 7 gives 5 and -1 gives 0.
    /// </summary>
    public int GetTriangulationQuality(TriangulationFrameCacheMode mode)
    {
      VerifySettingsType settings = SimulationData.Settings.Instance.VerifySettings;

      switch (mode)
      {
        case TriangulationFrameCacheMode.STORE_NONE:
          // Coarse meshes are used only while playback runs and fast rendering is on; once it
          // stops the medium level is used again.
          if (m_isPlaying && (bool)settings.FastRendering)
            return 2; // coarse quality until animation stops
          else
            return 1; // medium quality
        case TriangulationFrameCacheMode.HIGH_QUALITY:
          return Math.Max(0, Math.Min(5, (int)settings.ReplayCaptureQuality)); // fine
        case TriangulationFrameCacheMode.INTERACTIVE:
          return 0; // coarse quality for high performance
        default:
          // New cache modes must be added here, or asking for their quality throws.
          throw new NotImplementedException("Unknown triangulation frame cache mode::");
      }
    }

    /// <summary>
    /// Default is unaffected by any settings category; derived simulations override this to react
    /// to settings changes.
    /// </summary>
    public virtual bool IsAffectedByChangedSettings(VerifySettingsType.SettingsCategoryFlags flags)
    {
      return false;
    }

    public virtual void SetMaxSimulationPosition(SimulationPosition simulationPosition)
    {
      this.m_maxSimulatedPosition = simulationPosition;
    }

    /// <summary>
    /// On the finalizer path only the base is released; the locks and stocks are not touched from
    /// the finalizer thread.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          Destroy();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    #region Destroy

    /// <summary>
    /// Stocks are cleared while the locks still exist. Each lock is then set to null so the
    /// Get*CriticalSection methods report the object as disposed.
    /// </summary>
    private void Destroy()
    {
      ClearStocks();
      if (m_simulationLock != null)
      {
        ((IDisposable)m_simulationLock).Dispose();
      }
      m_simulationLock = null;
      if (m_instanceLock != null)
      {
        ((IDisposable)m_instanceLock).Dispose();
      }
      m_instanceLock = null;
    }

    #endregion Destroy  
  }
}
