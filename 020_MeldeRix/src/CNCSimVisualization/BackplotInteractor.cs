/*
 * Owns a NativeOwnerTyped in m_native, disposed through the standard pattern, and exposes virtual
 * mouse hooks and a mouse-over flag that derived classes can override.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix.CNCSimVisualization
{
    public class BackplotInteractor : IDisposable
    {
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                { }
                finally
                {
                  ((IDisposable)m_native).Dispose();
                }
            }
        }
        public void Dispose() 
        {
          Dispose(true);
          System.GC.SuppressFinalize(this);
        }

        private protected readonly MeldeRix.detail.NativeOwnerTyped m_native;
        /// <summary>
        /// The base class reports false; a subclass can override this to return true.
        /// </summary>
        public virtual bool IsMouseOverEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            { 
                return (bool)(false);  
            }
        }
        /// <summary>
        /// Each mouse hook receives integer x and y and does nothing in this base class.
        /// </summary>
        protected virtual void OnMouseEnter(int x, int y)
        {
        }
        protected virtual void OnMouseLeave(int x, int y)
        {
        }
        protected virtual void OnMouseDown(int x, int y)
        {
        }
        public void Refresh()
        {
        }
    }
}
