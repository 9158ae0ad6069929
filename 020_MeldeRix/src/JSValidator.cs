using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{

    public class JSValidator : IDisposable
    {

        #region Private Members
         /// <summary>
         /// Visible only to subclasses in this assembly.
         /// </summary>
         private protected readonly MeldeRix.detail.NativeValidatorHandle m_native;

        #endregion // Private Members


        public void Warmup()
        {}

        #region Dispose Pattern
        /// <summary>
        /// Releases the managed and unmanaged resources encapsulated by this instance of <see cref="JSValidator"/>.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Only the true path releases the native validator handle; a false call frees nothing.
            if (A_0)
            {
                // Release managed resources here
                ((IDisposable)m_native).Dispose();
            }
        }

        /// <summary>
        /// Release the resources encapsulated by this instance of <see cref="JSValidator"/>.
        /// </summary>
        public void Dispose()
        {
            Dispose(true /*disposing*/);
            // Not reached if disposing the handle throws, so finalization then stays enabled.
            GC.SuppressFinalize(this);
        }
#endregion // Dispose Pattern
    }   //  End of class JSValidator

}   //  End of namespace MeldeRix
