using System;
using System.Runtime.ExceptionServices;

namespace MeldeRix {
  namespace CNCSimVisualization {
    /// <summary>
    /// Deprecated since Release 2018.04. Please use the Camera class instead.
    /// </summary>
    [Obsolete("Deprecated since Release 2018.04. Please use the Camera class instead.")]
    public partial class CameraView : IDisposable {
      /// <summary>
      /// This handle is released only through Dispose(true).
      /// </summary>
      private protected readonly detail.NativeObjectHandle m_native;
      public void ReleaseCameraHook() {
      }
      //! Deletes the native object, which this object represents.
      /// 
      /// <preliminary />
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing) {
        // A finalizer-style call does nothing. Repeated Dispose calls are harmless because the
        // handle nulls its pointers after the first.
        if (disposing) {
          m_native.Dispose();
        }
      }
      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }
    }
  }
}
