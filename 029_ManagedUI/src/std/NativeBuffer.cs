/*
 * Mirrors a native 64-byte class; ReleaseNative destroys an instance in place.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct NativeBuffer
    {
        /// <summary>
        /// Only one 8-byte field is declared; Size pads the struct to 64 bytes.
        /// </summary>
        private long m_Storage;

        [SpecialName]
        public unsafe static void ReleaseNative(NativeBuffer* buffer)
        {
            NativeMethods.DestroyNativeBuffer(buffer);
        }
    }
}
