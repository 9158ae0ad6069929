/*
 * Declares mwDefaultDataStorage as an empty, 16-byte native C++ class layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ngsp
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size=16)]
    internal struct mwDefaultDataStorage
    {
    }
}
