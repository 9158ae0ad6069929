/*
 * Validates a tool with metadata by taking its aTool member and forwarding it, with both
 * tolerances unchanged, to the ValidateToolForCollisionChecker overload that takes a
 * MeldeRix.Tool.
 */
using System.Runtime.InteropServices;

public partial class ToolUtils
{
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ValidateToolForCollisionChecker(MeldeRix.ToolWithMetaData tool, float toolProfileTol, float collToll)
    {
        MeldeRix.Tool toolWithCenterOfGravityApplied = tool.aTool;
        return ToolUtils.ValidateToolForCollisionChecker(toolWithCenterOfGravityApplied, toolProfileTol, collToll);
    }
}
