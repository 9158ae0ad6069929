/*
 * Keeps only the top eight bits of a 32-bit integer, e.g. 0x12345678 gives 0x12000000.
 */
using System;

#region ByteMasks
internal static class ByteMasks
{
    #region Methods

    public static Int32 MaskHighByte(Int32 value)
    {
        return value & unchecked((Int32)0xFF000000);
    }

    #endregion
}
#endregion
