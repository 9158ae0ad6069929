/*
 * Declares mwGeometryStorage as an empty, 8-byte native class. Nested inside it is a public,
 * empty, 8-byte GeometryChangeListener struct.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ngsp
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct mwGeometryStorage
    {
        [NativeCppClass]
        [CLSCompliant(false)]
        [StructLayout(LayoutKind.Sequential, Size=8)]
        public struct GeometryChangeListener
        {
        }
    }
}
