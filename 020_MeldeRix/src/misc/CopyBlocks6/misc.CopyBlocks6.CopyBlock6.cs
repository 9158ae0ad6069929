/*
 * Opaque 16-byte sequential struct marked NativeCppClass; coez copies it and cofa destroys it,
 * each with its address cast to NativeBlock36.
 */
#pragma warning disable 1591
using static Module1;
using MeldeRix.GeoDef;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace misc.CopyBlocks6
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CopyBlock6
    {
        private long storage;
        [SpecialName]
        public static void CopyFromNative(CopyBlock6* destination, CopyBlock6* source) {
            // A null destination skips the copy entirely; source is handed on unchecked.
            if (destination != null) {
                coez((NativeBlock36*)(destination), (NativeBlock36*)(source));
            }
        }
        [SpecialName]
        public static void DestroyNative(CopyBlock6* block) {
            cofa((NativeBlock36*)(block));
        }
    }
}
#pragma warning restore 1591
