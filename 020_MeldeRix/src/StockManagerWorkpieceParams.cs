using System;
using MeldeRix.detail;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    /// <summary> Initialization parameters for the <see cref="CCStockManager"/> class. </summary>
    public class StockManagerWorkpieceParams : IDisposable
    {

        /// <summary> Defines the accuracy level of a simulation algorithm. </summary>
        public enum AccuracyLevel
        {

            /// <summary> Accuracy level custom. </summary>
            AccuracyCustm = 0,

            /// <summary> Accuracy level low. </summary>
            AccuracyLow = 1,

            /// <summary> Accuracy level medium. </summary>
            AccuracyMedium = 2,

            /// <summary> Accuracy level high. </summary>
            AccuracyHigh = 3,

        }

        /// <summary> Defines the data model used to store the workpiece. </summary>
        public enum DataModel
        {

            /// <summary> Automatic data model storage choice. </summary>
            DatamodelAuto = 0,

            /// <summary> 3x data model. </summary>
            Datamodel3x = 1,

            /// <summary> 5x data model. </summary>
            Datamodel5x = 2,

        }

        /// <summary>
        /// Owns the native CellSedge block. Disposing it explicitly clears its not-disposed message
        /// before release, so no exception is raised on that path.
        /// </summary>
        private protected readonly MeldeRix.detail.NativeHandleOwnerD m_native;


        public void ReleaseResources()
        {
        }

        /// <summary> Performs tasks defined by the Dispose method. </summary>
        /// <param name="disposing"> true if the object is disposing, false if it is being finalized </param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With false, nothing is released here; the native owner is left to its own release
            // path.
            if (disposing)
            {
                // Routes through the owner's explicit path, which frees its message and then its
                // native block.
                this.m_native.Dispose();
            }
        }

        /// <summary> Performs tasks associated with freeing, releasing, or resetting unmanaged resources. </summary>
        public void Dispose()
        {
            // Finalization is suppressed only after the native owner has been disposed.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
