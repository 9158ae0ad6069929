/*
 * Holds the state a collision-checking simulation keeps on top of Simulation: flags that switch
 * collision checks and proximity alerts on, maps from tools and integer ids to collision
 * components and machine parts, and a job queue of collision checker commands. The commands share
 * one empty base type, so the queue can carry both batches of object position changes and requests
 * to check a simulation position. Dispose runs Destroy on both the disposing and finalizing paths,
 * then hands off to the base class in a finally block.
 */
using MeldeRix.Meshing;
using MeldeRix.Mesh3d;
using MeldeRix.Numerics;
using MeldeRix.SimulationSettings;
using MeldeRix.Util;
using MeldeRix.WrappingClasses;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using SettingsCategoryFlags = MeldeRix.SimulationSettings.VerifySettingsType.SettingsCategoryFlags;
using HardunessOverride = MeldeRix.SimulationSettings.VerifySettingsType.HardunessOverrideParameters;

namespace MeldeRix
{
  /// <summary>
  /// A simulation that supports collision checking.
  /// </summary>
  public partial class CollisionCheckingSimulation : Simulation
  {
    /// <summary>
    /// Set to true only on the disposing path of Dispose; the finalizer path leaves it false.
    /// </summary>
    private bool disposed = false;
    private CollisionChecker m_collisionChecker = null;
    private bool m_collisionCheckingEnabled = false;
    private bool m_proximityAlertsEnabled = false;
    private bool m_reportCollisions = true;
    private bool m_reportProximityAlerts = true;

    private bool m_enableToolAgainstFixture = true;
    private bool m_enableToolAgainstWorkpiece = true;
    private bool m_hasWorkpiece = false;
    private bool m_hasFixture = false;
    private bool m_betweenMoveChecking = false;

    private SimulationPosition m_curCollisionCheckedSimulationPosition = null;
    private IDictionary<LatheComponents, TransformationMatrixManaged> m_curMachinePosition = null;
    private ToolCollCheckComponent m_curCollCheckedTool = null;

    /// <summary>
    /// Each tool maps to the collision component that records its ids and last transformations.
    /// </summary>
    private Dictionary<ToolWithMetaData, ToolCollCheckComponent> m_toolCompMap = new Dictionary<ToolWithMetaData, ToolCollCheckComponent>();
    private Dictionary<int, MachinePart> m_partIdMap = new Dictionary<int, MachinePart>();

    private DualDictionary<LatheComponents, int> m_fixtureIds;
    private Dictionary<LatheComponents, int> m_workpieceIds;

    private static readonly string idWorkpieceLeft = "Left Workpiece";
    private static readonly string idWorkpieceRight = "Right Workpiece";

    /// <summary>
    /// Background queue of collision checker commands; the KeepBackgroundThreadRunning property
    /// below reads and writes its flag.
    /// </summary>
    private AsyncJobQueue<CollisionCheckerCommand> m_collCheckThread;
    private ExceptionCache m_collCheckThreadExceptionCache;

    private object m_collCheckLock = new object();

    private SimulationPosition m_collisionSimulationPoition = null;

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Destroy runs on both paths, and the finally block makes sure base.Dispose still runs if
      // Destroy throws.
      if (disposing)
      {
        try
        {
          {
            disposed = true;
            Destroy();
          }
        }
        finally
        {
          base.Dispose(disposing);
        }
      }
      else
      {
        try
        {
          {
            Destroy();
          }
        }
        finally
        {
          base.Dispose(disposing);
        }
      }
    }
    /// <summary>
    /// Empty base type, so that one queue can carry every kind of collision checker command.
    /// </summary>
    private class CollisionCheckerCommand
    {
      public CollisionCheckerCommand()
      {
      }
    }

    /// <summary>
    /// One object's move, given by its id and its transformation before and after the change.
    /// </summary>
    private class ObjectPositionChange
    {
      public readonly int id;
      public readonly TransformationMatrixManaged from;
      public readonly TransformationMatrixManaged to;

      public ObjectPositionChange(int id, TransformationMatrixManaged from, TransformationMatrixManaged to)
      {
        this.id = id;
        this.from = from;
        this.to = to;
      }
    }

    /// <summary>
    /// A batch of object position changes sent as a single command.
    /// </summary>
    private class BufferedObjectChangeCommand : CollisionCheckerCommand
    {
      public readonly List<ObjectPositionChange> commands;
    }

    /// <summary>
    /// Asks for a collision check at a simulation position, with flags that choose whether
    /// collisions and proximity alerts get reported.
    /// </summary>
    private class CallCollCheck : CollisionCheckerCommand
    {
      public readonly SimulationPosition simulationPosition;
      public readonly bool reportCollisions;
      public readonly bool reportProximityAlerts;
    }

    /// <summary>
    /// Per-tool collision state: the ids of the tool, its upper and lower wire holders and its
    /// block drills, plus the last transformation of each; both drill dictionaries are keyed by
    /// int.
    /// </summary>
    private class ToolCollCheckComponent
    {
      public readonly ToolWithMetaData Tool;
      public TransformationMatrixManaged LastToolPosition;
      public TransformationMatrixManaged LastUpperWirePosition;
      public TransformationMatrixManaged LastLowerWirePosition;
      public Dictionary<int, TransformationMatrixManaged> LastDrillPosition;

      public int ToolId;
      public int WireUpperHolderId;
      public int WireLowerHolderId;
      public Dictionary<int, int> BlockDrillIds;
    }

    /// <summary>
    /// Reads and writes go straight through to the collision check queue, so that queue must exist
    /// before this property is used.
    /// </summary>
    internal bool KeepBackgroundThreadRunning
    {
      get
      {
        return m_collCheckThread.KeepBackgroundThreadRunning;
      }

      set
      {
        m_collCheckThread.KeepBackgroundThreadRunning = value;
      }
    }

    /// <summary>
    /// Only MAIN_SPINDLE maps to the left workpiece id; every other component, including any
    /// unexpected value, maps to the right one.
    /// </summary>
    private static string idWorkpiece(LatheComponents comp)
    {
      return (LatheComponents.MAIN_SPINDLE == comp) ? idWorkpieceLeft : idWorkpieceRight;
    }
  }
}
