using System;
using System.Runtime.ExceptionServices;
using MeldeRix;

namespace MeldeRix {
  namespace CNCSim {
    //! CollisionDetection's collision report.
    /// 
    /// <summary>
    /// The CollisionInfo class contains information for collisions between components placed in a scene.
    /// </summary>
    public class CollisionInfo : IDisposable {
      /// <summary>
      /// Released only by an explicit Dispose.
      /// </summary>
      private protected readonly detail.NativeShapeHandle m_native;
      public void ReleaseCollisionHook() {
      }
      //! Deletes the native object, which this object represents.
      /// 
      /// <preliminary />
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing) {
        // Dispose(false) leaves the handle alone. Repeated Dispose calls are harmless since the
        // handle clears its pointers.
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
