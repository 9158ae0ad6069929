using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::NativeLayouts;

namespace MeldeRix
{
    public partial class ReadonlyMeshfBase : global::MeldeRix.BaseReadonlyMeshf, global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeMeshHandle m_native;

        public void CloseMesh()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                // CloseMesh runs first; finally releases the native handle even when CloseMesh
                // throws.
                try
                {
                    CloseMesh();
                }
                finally
                {
                    m_native.Dispose();
                }
            }
        }

        /// <summary>
        /// Sealed, so subclasses change disposal only through Dispose(bool).
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

#if MELDERIX_REPEAT // repeat of ReadonlyMeshf: the build takes it from ReadonlyMeshf.2.cs
    public class ReadonlyMeshf : global::MeldeRix.ReadonlyMeshfBase
    {
        /// <summary>
        /// Internal, so only this assembly can wrap a raw native mesh pointer.
        /// </summary>
        internal unsafe ReadonlyMeshf(global::NativeLayouts.NativeMeshfBlock* source) : base(source)
        {
        }

        public ReadonlyMeshf(global::MeldeRix.ReadonlyMeshfBase source) : base(source)
        {
        }
    }
#endif
}
