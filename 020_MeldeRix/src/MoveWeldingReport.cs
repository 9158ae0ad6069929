using System;
using MeldeRix.Primitives;
using System.Runtime.InteropServices;

// IDispose_MustCallDispoeFunction
#pragma warning disable CA1816

namespace MeldeRix
{
    /// <summary>
    /// Summarizes messages and potential issues detected during the computation of the move. The report can be used for any type of move. Depending on the output specified by  MxIMove :: setOutput on the move instance, the report will not contain all sections. The report also summarizes some general data about the move generation process, the move's parameters, the machining run and the operations configuration.<br/>
    /// To access the report instance, use  MxIMachiningRun :: getMoveReport.
    /// </summary>
    public class MoveWeldingReport : IDisposable
    {
        /// <summary>
        /// m_native object.
        /// </summary>
        internal readonly detail.SocketHandle m_native;

        public void InitializeWelding()
        { 
        }

        /// <summary>
        /// Internal method that is used to dispose the object.
        /// </summary>
        /// <param name="p_bDisposing">A boolean value.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool p_bDisposing)
        {
            // With false nothing is released here, so m_native is freed only when Dispose runs
            // with true, as the public Dispose does.
            if (p_bDisposing)
            {
                // The release sits in finally so that managed cleanup added to this block cannot
                // skip it by throwing.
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
            // If releasing m_native throws, GC.SuppressFinalize below is not reached.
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
