/*
 * Two serializable enums with explicit integer values select a tool axis (X or Z) and a spindle
 * side (left, right or both).
 */
using System;

namespace MeldeRix.ToolpathParameters
{
    [Serializable]
    public enum TurningTpCalcParamsToolOrientation
    {
        ToXAxis = 0,
        ToZAxis = 1
    }

    [Serializable]
    public enum TurningTpCalcParamsSpindlePosition
    {
        SpLeft = 0,
        SpRight = 1,
        SpBoth = 2
    }
}
