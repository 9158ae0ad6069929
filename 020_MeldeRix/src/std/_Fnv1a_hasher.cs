/*
 * Declares an empty, 8-byte sequential struct in namespace std, marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct _Fnv1a_hasher
    {
    }
}
