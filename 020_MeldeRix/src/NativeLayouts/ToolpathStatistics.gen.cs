/*
 * Declares two fixed-size native layouts that managed code handles only through pointers: an
 * 8-byte cell that can only be destroyed, and a 16-byte cell that can also be copied. Each static
 * method hands its pointers to a Module1 function.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Globalization;
using global::System.IO;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::NativeLayouts;
using global::System.Runtime.ExceptionServices;


[StructLayout(LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct NativeRefCell
{
    private long _storage;

    #region Destructors

    [SpecialName]
    public static void Destroy(global::NativeRefCell* instance)
    {
        global::Module1.bluq(instance);
    }

    #endregion
}

namespace NativeLayouts
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    public unsafe struct NativeValueCell
    {
        /// <summary>
        /// Size = 16 makes the struct 16 bytes even though this field fills only 8.
        /// </summary>
        private long _storage;

        #region Copying

        [SpecialName]
        public static void CopyFrom(global::NativeLayouts.NativeValueCell* instance, global::NativeLayouts.NativeValueCell* source)
        {
            // Copying into a null destination does nothing, and source is passed on without a
            // check.
            if (instance != null)
                global::Module1.blud(instance, source);
        }

        #endregion

        #region Destructors

        [SpecialName]
        public static void Destroy(global::NativeLayouts.NativeValueCell* instance)
        {
            // Unlike CopyFrom, Destroy passes a null instance on.
            global::Module1.crjb(instance);
        }

        #endregion
    }
}
