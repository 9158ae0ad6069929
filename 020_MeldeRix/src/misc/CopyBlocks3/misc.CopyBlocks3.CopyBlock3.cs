/*
 * Opaque 16-byte sequential struct flagged NativeCppClass; coei copies it and coej destroys it,
 * each through its address reinterpreted as NativeBlock31.
 */
#pragma warning disable 1591
using static Module1;
using MeldeRix.GeoDef;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace misc.CopyBlocks3
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CopyBlock3
    {
        private long storage;
        [SpecialName]
        public static void CopyFromNative(CopyBlock3* destination, CopyBlock3* source) {
            // With a null destination nothing is copied; source is forwarded without any test.
            if (destination != null) {
                coei((NativeBlock31*)(destination), (NativeBlock31*)(source));
            }
        }
        [SpecialName]
        public static void DestroyNative(CopyBlock3* block) {
            coej((NativeBlock31*)(block));
        }
    }
}
#pragma warning restore 1591
