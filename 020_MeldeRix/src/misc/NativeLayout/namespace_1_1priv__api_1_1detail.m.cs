/*
 * Lays out a 16-byte native value and forwards copy and destroy calls for it, cast to
 * DensePocket*, to NativeModule.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace misc.NativeLayout
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeValue16
    {
        private Int64 idx;

        public static unsafe void CopyFrom(NativeValue16* target, NativeValue16* source) {
            // A null target makes the copy a no-op; source is passed on unchecked.
            if (target != null)
            {
                NativeModule.initFrom((DensePocket*)target, (DensePocket*)source);
            }
        }

        public static unsafe void Destroy(NativeValue16* target) {
            NativeModule.del((DensePocket*)target);
        }
    }
}
