/*
 * Opaque 16-byte sequential struct marked NativeCppClass; cohg copies it and cohh destroys it,
 * each through its address cast to gvi.
 */
#pragma warning disable 1591
using static Module1;
using MeldeRix.GeoDef;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace misc.CopyBlocks8
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CopyBlock8
    {
        private long storage;
        [SpecialName]
        public static void CopyFromNative(CopyBlock8* destination, CopyBlock8* source) {
            // Copying does nothing for a null destination; source is passed on without a check.
            if (destination != null) {
                cohg((gvi*)(destination), (gvi*)(source));
            }
        }
        [SpecialName]
        public static void DestroyNative(CopyBlock8* block) {
            cohh((gvi*)(block));
        }
    }
}
#pragma warning restore 1591
