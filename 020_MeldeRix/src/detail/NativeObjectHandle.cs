/*
 * Owns one native object cell and frees it on disposal by passing it to ctbd and then to delete.
 */
using System;
namespace MeldeRix.detail
{
    public class NativeObjectHandle : IDisposable
    {
        unsafe global::NativeLayouts.NativeObjectCell* m_ppNative;

        unsafe void ReleaseNative(  ) {
            global::NativeLayouts.NativeObjectCell* native = m_ppNative;
            if (native != null) {
                global::Module1.ctbd( native );
                global::Module1.delete( native, 16UL );
            }

            // Cleared on every call, so a second release finds null and frees nothing twice.
            m_ppNative = null;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose( [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing ) {
            // Both the disposing and non-disposing paths release the cell.
            if (disposing) ReleaseNative(  ); else {
                ReleaseNative(  );
            }
        }

        public void Dispose() {
            Dispose( true );
            global::System.GC.SuppressFinalize( this );
            global::System.GC.KeepAlive( this );
        }
    }
}
