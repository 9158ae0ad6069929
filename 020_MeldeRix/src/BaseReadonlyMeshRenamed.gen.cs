using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::NativeLayouts;

namespace MeldeRix
{
    public partial class ReadonlyMeshdBase : global::MeldeRix.BaseReadonlyMeshd, global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeFrameHandle m_native;

        public void CloseFrame()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                // CloseFrame runs first; finally releases the native handle even when CloseFrame
                // throws.
                try
                {
                    CloseFrame();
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

#if MELDERIX_REPEAT // repeat of ReadonlyMeshd: the build takes it from ReadonlyMeshd.2.cs
    public class ReadonlyMeshd : global::MeldeRix.ReadonlyMeshdBase
    {
        /// <summary>
        /// Internal, so only this assembly can wrap a raw native mesh pointer.
        /// </summary>
        internal unsafe ReadonlyMeshd(global::NativeLayouts.NativeMeshdBlock* source) : base(source)
        {
        }

        public ReadonlyMeshd(global::MeldeRix.ReadonlyMeshdBase source) : base(source)
        {
        }
    }
#endif
}
