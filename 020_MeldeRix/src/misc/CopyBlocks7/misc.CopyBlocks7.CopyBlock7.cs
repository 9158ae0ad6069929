/*
 * Opaque 16-byte sequential struct flagged NativeCppClass; copying goes to cohe and destruction to
 * cohf, each with its address reinterpreted as gvg.
 */
#pragma warning disable 1591
using static Module1;
using MeldeRix.GeoDef;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace misc.CopyBlocks7
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CopyBlock7
    {
        private long storage;
        [SpecialName]
        public static void CopyFromNative(CopyBlock7* destination, CopyBlock7* source) {
            // With a null destination no copy is made; source is forwarded as given.
            if (destination != null) {
                cohe((gvg*)(destination), (gvg*)(source));
            }
        }
        [SpecialName]
        public static void DestroyNative(CopyBlock7* block) {
            cohf((gvg*)(block));
        }
    }
}
#pragma warning restore 1591
