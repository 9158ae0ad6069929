/*
 * Opaque 16-byte sequential struct marked NativeCppClass whose copying and destruction are
 * delegated to coeg and coeh, with its address cast to NativeBlock33.
 */
#pragma warning disable 1591
using static Module1;
using MeldeRix.GeoDef;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace misc.CopyBlocks2
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CopyBlock2
    {
        private long storage;
        [SpecialName]
        public static void CopyFromNative(CopyBlock2* destination, CopyBlock2* source) {
            // Copying is skipped entirely when destination is null; source is handed on unchecked.
            if (destination != null) {
                coeg((NativeBlock33*)(destination), (NativeBlock33*)(source));
            }
        }
        [SpecialName]
        public static void DestroyNative(CopyBlock2* block) {
            coeh((NativeBlock33*)(block));
        }
    }
}
#pragma warning restore 1591
