using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{

    public class ThreadStep : IDisposable
    {

        #region Private Members
         /// <summary>
         /// Reachable only from derived classes inside this assembly.
         /// </summary>
         private protected readonly MeldeRix.detail.NativeThreadHandle m_native;

        #endregion // Private Members


        public void WarmupThread()
        {}

        #region Dispose Pattern
        /// <summary>
        /// Releases the managed and unmanaged resources encapsulated by this instance of <see cref="ThreadStep"/>.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The native thread handle is released only when this is true; false releases nothing.
            if (A_0)
            {
                // Release managed resources here
                ((IDisposable)m_native).Dispose();
            }
        }

        /// <summary>
        /// Release the resources encapsulated by this instance of <see cref="ThreadStep"/>.
        /// </summary>
        public void Dispose()
        {
            Dispose(true /*disposing*/);
            // Skipped if the handle's Dispose throws, leaving finalization enabled.
            GC.SuppressFinalize(this);
        }
#endregion // Dispose Pattern
    }   //  End of class ThreadStep

}   //  End of namespace MeldeRix
