/*
 * Owns a native handle and frees it through the dispose pattern: the public Dispose forwards to
 * the virtual Dispose(bool), which releases the handle only when passed true.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
    public class GeometryDescription : IDisposable
    {
        #region Protected member data
        /// <summary>
        /// Readonly handle owned by this object, reachable from derived classes in the same
        /// assembly, and freed by Dispose.
        /// </summary>
        private protected readonly NativeHandle6 m_native;
        #endregion
        public void Prepare()
        {
        }
        #region IDisposable implementation
#pragma warning disable 1591
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try 
                {
                }
                finally 
                {
                    // In a finally block, so the handle is still freed if any cleanup placed in
                    // the try block throws.
                    this.m_native.Dispose();
                }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);  
            System.GC.SuppressFinalize(this);
        }
#pragma warning restore 1591
        #endregion
    }
};
