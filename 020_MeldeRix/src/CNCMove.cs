using System;
using MeldeRix.detail;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{

    /// <summary> Stores the data of a CNC move. </summary>
    public class CNCMove : IDisposable
    {
        /// <summary>
        /// Held only on the managed side; disposal neither clears it nor disposes it.
        /// </summary>
        private TPSectionFit parentFit;

        /// <summary>
        /// Owns the native ShardReed block; only Dispose(true) releases it.
        /// </summary>
        private protected readonly MeldeRix.detail.NativeHandleOwnerE m_native;


        [Obsolete("Deprecated since Release 2017.08.")]
        public TPSectionFit ParentFit
        {
            get { return parentFit; }
            set { parentFit = value; }
        }

        public void ReleaseResources()
        {
        }

        /// <summary> Performs tasks defined by the Dispose method. </summary>
        /// <param name="disposing"> true if the object is disposing, false if it is being finalized </param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With false, m_native is left untouched.
            if (disposing)
            {
                this.m_native.Dispose();
            }
        }

        /// <summary> Performs tasks associated with freeing, releasing, or resetting unmanaged resources. </summary>
        public void Dispose()
        {
            // Suppresses finalization only after the native owner has been disposed.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

}
