/*
 * Decides whether a tool part is drawn at a simulation position. IRenderableToolPart lets each
 * part add its own ShowToolPart check.
 */
using System.Runtime.InteropServices;
using MeldeRix.Util;

namespace MeldeRix {
  internal class RenderableToolUtil
  {
    private RenderableToolUtil() {}

    public interface IRenderableToolPart
    {
      [return: MarshalAs(UnmanagedType.U1)]
      bool ShowToolPart();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ShouldToolPartBeRendered(IOperationList<VerifyOperation, VerifyMove> operations, SimulationPosition simulationPosition, IRenderableToolPart toolpart)
    {
      // The checks run in order, so ShowToolPart is asked only when the position exists, its
      // operation has a tool and the current move has MoveData.
      if (simulationPosition == null)
        return false;
      var curCutterPath = operations[simulationPosition.OperationIndex].Tool;
      if (!curCutterPath.HasValue)
        return false;
      var curMoveData = operations[simulationPosition.OperationIndex][simulationPosition.MoveIndex].MoveData;
      return (curMoveData.HasValue && toolpart.ShowToolPart());
    }
  }
}
