// Stands in for the native types of the host that 008's CoroPlusConnectSession takes from its
// native callers: the logger block (BlockBuffer) and the ATL string types (ATL.l, ATL.y).
using System.Runtime.InteropServices;

/// <summary>
/// The host's native logger block; the session only keeps a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct BlockBuffer
{
}

namespace ATL
{
    /// <summary>
    /// ATL wide string (CStringW): a single pointer to its null-terminated characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct l
    {
    }

    /// <summary>
    /// ATL simple string base of l, with the same layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct y
    {
    }
}
