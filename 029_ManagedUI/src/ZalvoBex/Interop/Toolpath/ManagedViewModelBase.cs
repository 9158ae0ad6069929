/*
 * Adds its own disposed flag on top of ViewModelBase2 and passes the disposing flag through to the
 * base in both branches.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ManagedUI.Interop;

namespace ZalvoBex.Interop.Toolpath
{
    public partial class ManagedViewModelBase : ViewModelBase2, IDisposable
    {
        private bool m_IsDisposed;

        #region CLR Dispose Pattern
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    if(!m_IsDisposed)
                    {
                        m_IsDisposed = true;
                    }
                }
                finally
                {
                    // Placed in a finally so base resources are released even if setting the flag
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // ViewModelBase2 ignores disposing == false, so this path releases nothing.
                base.Dispose(false);
            }
        }
        #endregion
    }
}
