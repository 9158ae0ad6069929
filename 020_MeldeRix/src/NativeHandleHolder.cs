/*
 * Holds a native reference handle and releases it by disposing m_native inside Dispose(true),
 * which the public Dispose() calls before suppressing finalization.
 */
namespace MeldeRix {

using _S2 = System;
using _S3 = System.Collections;
using _S4 = System.Collections.Generic;
using _S5 = System.Drawing;
using _S6 = System.Windows.Forms;
using _S7 = System.Runtime.InteropServices;
using _S8 = System.Runtime.ExceptionServices;
using _S9 = System.Text;

    public class NativeHandleHolder: _S2.IDisposable
    {
        /// <summary>
        /// Readonly, so it can only be assigned in a constructor of this class, and it is released
        /// only through its IDisposable interface.
        /// </summary>
        private protected readonly MeldeRix.detail.NativeRefHandle m_native;
        public void Reset()
        {
        }
        [_S8.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([_S7.MarshalAs(_S7.UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                // Putting the release in finally makes it run even if the try block throws.
                try {
                } finally {
                    ((_S2.IDisposable)m_native).Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Skipped finalization relies on Dispose(true) having already released m_native.
            System.GC.SuppressFinalize(this);
        }
    }
}
