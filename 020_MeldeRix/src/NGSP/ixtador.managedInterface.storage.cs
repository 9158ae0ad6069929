/*
 * Defines the managed DataType enum and two empty native layouts: NativeDataStorage at 408 bytes
 * and NativeDefaultDataStorage at 400.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MeldeRix.NGSP
{
    /// <summary>
    /// Values count up from 0 in declaration order, so MeshFloat is 0 and Matrix is 10.
    /// DefaultDataStorage casts native type values straight into this enum, so reordering the
    /// members changes their meaning.
    /// </summary>
    public enum DataType
    {
        MeshFloat,
        MeshDouble,
        CurveArray,
        SurfaceArray,
        NGSPMoveList,
        Toolpaths,
        PostedToolpaths,
        MachiningParameters,
        ByteArray,
        NGSPTool,
        Matrix
    }
}

namespace MeldeRix.NGSP
{
    [StructLayout(LayoutKind.Sequential, Size=408)]
    [NativeCppClass]
    internal struct NativeDataStorage
    {
    }
}

namespace MeldeRix.NGSP
{
    [StructLayout(LayoutKind.Sequential, Size=400)]
    [NativeCppClass]
    internal struct NativeDefaultDataStorage
    {
    }
}
