/*
 * Receives verifier warnings from native code and hands them to managed subclasses. OnOnWarning
 * takes native stock, code and text pointers, fills managed values from them through Module1.bnnf,
 * and forwards them to the abstract OnWarning. Disposal releases the native resource first and the
 * forced-dispose helper after it.
 */
using System;
using MeldeRix;
namespace MeldeRix.CNCSim
{
    public abstract class NotificationHandlerBase : IDisposable
    {
        internal readonly MeldeRix.detail.ForceDispose m_forceDispose;
        private protected readonly MeldeRix.detail.NativeResource m_native;
        public abstract void OnWarning( StockNode stock, VerifierNotificationCode code, string message );
        unsafe void OnOnWarning( global::cncsim.mwStockNode* stock, global::VerifierUtil.NotificationCode code, global::misc.mwstring* text ) {
            MeldeRix.CNCSim.MachineItemNode stockNode = null;
            string message = null;
            global::Module1.bnnf( ref message, text );
            global::Module1.bnnf( ref stockNode, (global::cncsim.mwMachineItemNode*)stock );
            // The stock was filled as a MachineItemNode, so the StockNode cast throws
            // InvalidCastException if another item type comes back; a null node passes through as
            // null.
            OnWarning( (StockNode)stockNode, (MeldeRix.CNCSim.VerifierNotificationCode)code, message );
            // Keeps this handler from being collected before the forwarded callback has finished.
            global::System.GC.KeepAlive( this );
        }

        public void ReservedHook(  ) {
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose( [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing ) {
            if (disposing) try {
            } finally {
                try {
                    m_native.Dispose(  );
                } finally {
                    m_forceDispose.Dispose(  );
                }
            }
        }

        public void Dispose() {
            Dispose( true );
            global::System.GC.SuppressFinalize( this );
            global::System.GC.KeepAlive( this );
        }
    }
}
