/*
 * Holds a native sbyte pointer and passes it to chnr on Dispose; the disposing path, the
 * non-disposing path and both private release helpers all make that same single call.
 */
#pragma warning disable 1591

namespace Clr {
namespace interop {
using static Module1;
   internal unsafe class AnsiStringHandle: context_node_base, System.IDisposable
   {
      private sbyte* _ptr;
      private void ReleaseAll()
      {
         chnr(_ptr);
      } 
      private void ReleaseNative()
      {
         chnr(_ptr);
      } 
      protected virtual void Dispose(bool disposing)
      {
         if (disposing) {
            chnr(_ptr);
         } else {
            ReleaseNative();
         }
      } 
      public void Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }
   }
}
}
