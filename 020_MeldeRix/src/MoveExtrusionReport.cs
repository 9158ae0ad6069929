using System;
using MeldeRix.Primitives;
using System.Runtime.InteropServices;

// IDispose_MustCallDispoeFunction
#pragma warning disable CA1816

namespace MeldeRix
{
    /// <summary>
    /// report for extrusion moves.
    /// </summary>
    public class MoveExtrusionReport : IDisposable
    {
        /// <summary>
        /// m_native object.
        /// </summary>
        internal readonly detail.RecordHandle m_native;

        public void InitializeExtrusion()
        { 
        }

        /// <summary>
        /// Internal method that is used to dispose the object.
        /// </summary>
        /// <param name="p_bDisposing">A boolean value.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool p_bDisposing)
        {
            // With false nothing is released, so m_native is freed only through a call with true.
            if (p_bDisposing)
            {
                // The release sits in finally so managed cleanup added here cannot skip it by
                // throwing.
                try
                {
                    // No managed objects to dispose.
                }
                finally
                {
                    // No disposed flag is kept, so each further Dispose call reaches
                    // m_native.Dispose again.
                    m_native.Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes internal C++ object.
        /// </summary>
        public void Dispose()
        {
            // If releasing m_native throws, GC.SuppressFinalize is not reached.
            Dispose(true);

            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SuppressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }
    }
}
