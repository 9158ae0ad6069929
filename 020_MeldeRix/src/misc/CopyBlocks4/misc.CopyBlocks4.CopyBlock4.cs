/*
 * Opaque 16-byte sequential struct marked NativeCppClass; its copy and destroy steps go to coek
 * and coel, with its address cast to NativeBlock34.
 */
#pragma warning disable 1591
using static Module1;
using MeldeRix.GeoDef;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace misc.CopyBlocks4
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CopyBlock4
    {
        private long storage;
        [SpecialName]
        public static void CopyFromNative(CopyBlock4* destination, CopyBlock4* source) {
            // A null destination turns the copy into a no-op; source is passed through as given.
            if (destination != null) {
                coek((NativeBlock34*)(destination), (NativeBlock34*)(source));
            }
        }
        [SpecialName]
        public static void DestroyNative(CopyBlock4* block) {
            coel((NativeBlock34*)(block));
        }
    }
}
#pragma warning restore 1591
