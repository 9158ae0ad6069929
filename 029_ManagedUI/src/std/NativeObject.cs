/*
 * Native-layout value type sized at 64 bytes, with a static helper that releases one instance
 * through the native module.
 */
#pragma warning disable

namespace std
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Size fixes the managed view at 64 bytes, even though only one 8-byte field is declared.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::System.Runtime.CompilerServices.UnsafeValueType]
    public struct NativeObject
    {
        private global::System.Int64 m_FirstField;

        [global::System.Runtime.CompilerServices.SpecialName]
        public static unsafe void ReleaseNativeObject(NativeObject* value)
        {
            // Reinterprets the pointer as a NativeDeleterValue* for the native destroy call.
            global::NativeModule.DestroyDeleterValue((global::NativeDeleterValue*)value);
        }
    }
}
