/*
 * Opaque 16-byte sequential struct flagged NativeCppClass whose copying and destruction go to coey
 * and cofl, each on its address reinterpreted as NativeBlock35.
 */
#pragma warning disable 1591
using static Module1;
using MeldeRix.GeoDef;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace misc.CopyBlocks5
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CopyBlock5
    {
        private long storage;
        [SpecialName]
        public static void CopyFromNative(CopyBlock5* destination, CopyBlock5* source) {
            // Nothing is copied when destination is null; source is forwarded without a check.
            if (destination != null) {
                coey((NativeBlock35*)(destination), (NativeBlock35*)(source));
            }
        }
        [SpecialName]
        public static void DestroyNative(CopyBlock5* block) {
            cofl((NativeBlock35*)(block));
        }
    }
}
#pragma warning restore 1591
