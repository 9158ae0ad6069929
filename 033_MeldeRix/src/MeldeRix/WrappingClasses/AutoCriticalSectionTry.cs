/*
 * Wraps one AutoCriticalSectionHandle2 and releases it through the standard dispose pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeRix.WrappingClasses
{
    public partial class AutoCriticalSectionTry : IDisposable
    {
        private readonly AutoCriticalSectionHandle2 m_native;

        public void NoOp()
        {

        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            // Only the true path, reached from the public Dispose, releases m_native, inside the
            // finally block of an empty try.
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    //native
                    ((IDisposable)m_native).Dispose();
                }
            }
        }

        #region "IDisposable"
        public void Dispose()
        {
            Dispose(true);
            // Finalization is skipped once the handle is released.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
