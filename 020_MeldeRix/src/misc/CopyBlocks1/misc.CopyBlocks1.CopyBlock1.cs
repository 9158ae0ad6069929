/*
 * Opaque sequential struct sized to 16 bytes and flagged NativeCppClass; coee copies it and coef
 * destroys it, each working on its address reinterpreted as NativeBlock32.
 */
#pragma warning disable 1591
using static Module1;
using MeldeRix.GeoDef;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace misc.CopyBlocks1
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CopyBlock1
    {
        private long storage;
        [SpecialName]
        public static void CopyFromNative(CopyBlock1* destination, CopyBlock1* source) {
            // A null destination makes copying a no-op; source is forwarded as given.
            if (destination != null) {
                coee((NativeBlock32*)(destination), (NativeBlock32*)(source));
            }
        }
        [SpecialName]
        public static void DestroyNative(CopyBlock1* block) {
            coef((NativeBlock32*)(block));
        }
    }
}
#pragma warning restore 1591
