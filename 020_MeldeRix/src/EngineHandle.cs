/*
 * Pairs a Simulator with its native engine pointer. Construction adds the pair to the
 * EngineRegistry singleton, and disposal removes the pointer once.
 */
using System;
using MeldeRix;
namespace MeldeRix
{
    class EngineHandle : IDisposable
    {
        unsafe global::cncsim.mwEngine* m_nativePtr;
        unsafe void ReleaseEngine(  ) {
            if (m_nativePtr != null) {
                global::EngineRegistry.Instance(  ).Remove( m_nativePtr );
                // Clearing the pointer makes any later Dispose skip the registry removal.
                m_nativePtr = null;
            }
        }

        protected virtual void Dispose( [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing ) {
            if (disposing) ReleaseEngine(  );
        }

        public void Dispose() {
            Dispose( true );
            global::System.GC.SuppressFinalize( this );
            global::System.GC.KeepAlive( this );
        }

        public unsafe EngineHandle( MeldeRix.CNCSim.Simulator handle, global::cncsim.mwEngine* native ) {
            m_nativePtr = native;
            // Registers the pointer exactly as given, without checking it for null.
            global::EngineRegistry.Instance(  ).Add( handle, m_nativePtr );
            global::System.GC.KeepAlive( this );
        }
    }
}
