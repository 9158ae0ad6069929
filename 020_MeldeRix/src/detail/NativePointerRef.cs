/*
 * Owns one native pointer cell. Get hands out the raw cell while it is live, and disposal frees it
 * once through ctao and delete. Afterwards Get throws ObjectDisposedException.
 */
using System;
using NativeLayouts;
using MeldeRix;
namespace MeldeRix.detail
{
    public partial class NativePointerRef : IDisposable
    {
        unsafe global::NativeLayouts.NativePointerCell* m_ppNative;

        unsafe void ReleaseNative(  ) {
            global::NativeLayouts.NativePointerCell* native = m_ppNative;
            if (native != null) {
                global::Module1.ctao( native );
                global::Module1.delete( native, 16UL );
            }

            // The null marks this object as disposed for Get and stops a repeat free.
            m_ppNative = null;
        }

        /// <summary>
        /// The caller does not own the returned cell: it becomes invalid once this object is
        /// disposed, so the cell must not be kept past that point.
        /// </summary>
        public unsafe global::NativeLayouts.NativePointerCell* Get(  ) {
            global::NativeLayouts.NativePointerCell* native = m_ppNative;
            if (native == null) throw new global::System.ObjectDisposedException( "Cannot access disposed object." );
            return native;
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
