namespace MeldeRix;

using MeldeRix.Util;

/// <summary>
/// Utility to help get various move data.
/// </summary>
public class VerifyMoveUtil
{
    /// <summary>
    /// This method returns the move that we currently want to display, given the simulation status. When the move is interrupted we return an interpolated move.
    /// </summary>
    /// <param name="operations"> The operations list which the current move belongs to. </param>
    /// <param name="simulationPosition"> The position field provides both the index of the move in the operation, 
    /// and the index of the operation which the move belongs to.</param>
    /// <returns> A move.</returns>
    public static VerifyMove GetMove(IOperationList<VerifyOperation, VerifyMove> operations, SimulationPosition simulationPosition)
    {
        // A factor other than exactly 1 means the position lies inside a move, so it is
        // interpolated from the previous move; this requires MoveIndex of at least 1.
        VerifyOperation operation = operations[simulationPosition.OperationIndex];
        if (simulationPosition.InterpolationFactor !=  1.0f)
        {
            // For example, a factor of 0.25 gives a move one quarter of the way from move
            // MoveIndex-1 to move MoveIndex.
            VerifyMoveInterpolator moveInterpolator = new VerifyMoveInterpolator(operation[simulationPosition.MoveIndex - 1], operation[simulationPosition.MoveIndex], false);
            return moveInterpolator.GetInterpolatedMove(simulationPosition.InterpolationFactor);
        }
        return operation[simulationPosition.MoveIndex];
    }

    /// <summary>
    /// Calculates The tool in a specific block drill. It takes in consideration if it is active or not.
    /// If it is active it retracts readily, otherwise it waits until the next move to activate
    /// </summary>
    /// <param name="operation">Operation from where the tool is taken.</param>
    /// <param name="move">The current move of that operation.</param>
    /// <param name="drillIndex">Index of the drill.</param>
    /// <returns></returns>
    public static TransformationMatrixManaged GetBlockDrillMatrix(VerifyOperation operation, VerifyMove move, int drillIndex)
    {
        // An active drill uses an offset of zero; an inactive one is shifted by the tool's
        // DisabledDrillZOffset.
        float moveProgression = 0;
        // Both the drill check and the tool read assume that operation.Tool has a value and that
        // drillIndex is a valid index.
        if(!move.ActiveBlockDrills.Contains(drillIndex))
            moveProgression = (float)operation.Tool.Value.DisabledDrillZOffset;
        BlockDrillTool bdTool = operation.Tool.Value.BlockDrillTools[drillIndex];
        return move.GetBlockDrillMatrix(bdTool.Offset, moveProgression);
    }

    /// <summary>
    /// Returns tool head's position in the WCS.
    /// </summary>
    /// <param name="operation">The verify operation which the move belongs to.</param>
    /// <param name="move">The verify move.</param>
    /// <returns>Position vector of the moves' upper wire holder CNC data if exists, otherwise none.</returns>
    public static Optional<Vectorf> GetPositionInWCS(VerifyOperation operation, VerifyMove move)
    {
        if (move.MoveData.HasValue)
        {
            // Starts at the lower point and moves toward the upper point by XYWireHeight; for
            // example, 0.5 gives the midpoint. The result is then transformed into the WCS.
            Vectorf position = new Vectorf(move.GetPosition(false));
            var offset = operation.OperationInfo.XYWireHeight;
            var t = (move.GetPosition(true) - position) * offset;
            position.AddThis(t);
            position.TransformPoint(move.WCSMatrix);
            return Optional.Some<Vectorf>(position);
        }
        return Optional.None<Vectorf>();
    }

    /// <summary>
    /// Returns lower wire holder's position in the WCS.
    /// </summary>
    /// <param name="operation">The verify operation which the move belongs to.</param>
    /// <param name="move">The verify move.</param>
    /// <returns>Position vector of the moves' lower wire holder CNC data if exists, otherwise none.</returns>
    public static Optional<Vectorf> GetLowerPositionInWCS(VerifyOperation operation, VerifyMove move)
    {
        // Also requires upper wire holder data; the upper position method only checks MoveData.
        if (move.MoveData.HasValue && move.MoveData.Value.UpperWireHolderCNCData.HasValue)
        {
            // This mirrors GetPositionInWCS, starting from the upper point and moving toward the
            // lower point.
            Vectorf position = new Vectorf(move.GetPosition(true));
            var offset = operation.OperationInfo.XYWireHeight;
            var t = (move.GetPosition(false) - position) * offset;
            position.AddThis(t);
            position.TransformPoint(move.WCSMatrix);
            return Optional.Some<Vectorf>(position);
        }
        return Optional.None<Vectorf>();
    }

    /// <summary>
    /// Returns tool's orientation in the WCS.
    /// </summary>
    /// <param name="move">The verify move.</param>
    /// <returns>Orientation vector if exists, otherwise none.</returns>
    public static Optional<Vectorf> GetOrientationInWCS(VerifyMove move)
    {
        if (move.MoveData.HasValue)
            return Optional.Some<Vectorf>(new Vectorf(move.GetOrientation(false)).TransformedVector(move.WCSMatrix));
        return Optional.None<Vectorf>();
    }
}
