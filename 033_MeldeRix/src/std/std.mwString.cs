/*
 * Declares a 24-byte native struct with two static helpers. Copy-assignment does nothing when the
 * target pointer is null, while destruction calls the native destroy routine with no null check.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct NativeRange24
    {
        [SpecialName]
        public unsafe static void CopyAssignNativeRange(NativeRange24* _this, NativeRange24* __param0)
        {
            if (_this != null) Module1.CopyAssignRange(_this, __param0);
        }

        [SpecialName]
        public unsafe static void DestroyNativeRange(NativeRange24* _this)
        {
            Module1.DestroyRange(_this);
        }
    }
}
