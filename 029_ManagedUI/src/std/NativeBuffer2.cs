/*
 * Opaque 64-byte native layout; Destroy reinterprets the buffer pointer as a NativeBlockPointer
 * for DestroyBlockPointer.
 */
using System.Runtime.InteropServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    public struct NativeBuffer2
    {
        private long m_Value;

        public static unsafe void Destroy(NativeBuffer2* buffer)
        {
            NativeMethods.DestroyBlockPointer((NativeBlockPointer*)buffer);
        }
    }
}
