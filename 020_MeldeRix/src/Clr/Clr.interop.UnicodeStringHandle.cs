/*
 * Marshals a managed string into a newly allocated unmanaged UTF-16 buffer, publishes the buffer's
 * address through the caller's pointer, and frees the buffer with FreeHGlobal when disposed.
 */
#pragma warning disable 1591

namespace Clr {
namespace interop {
using static Module1;
   internal unsafe class UnicodeStringHandle: context_node_base, System.IDisposable
   {
      private System.IntPtr _ip;

      /// <summary>
      /// The address written to _to_object is valid only until Dispose; a null _from_object gives
      /// IntPtr.Zero, which FreeBuffer then skips.
      /// </summary>
      unsafe public UnicodeStringHandle(char** _to_object, System.String _from_object): base()
      {
         _ip= System.Runtime.InteropServices.Marshal.StringToHGlobalUni(_from_object);
         *(void**)_to_object= ((System.IntPtr)_ip).ToPointer();
      } 
      private void ReleaseAll()
      {
         FreeBuffer();
      } 
      private void FreeBuffer()
      {
         if (_ip != System.IntPtr.Zero) System.Runtime.InteropServices.Marshal.FreeHGlobal(_ip);
      } 
      protected virtual void Dispose(bool disposing)
      {
         if (disposing) {
            FreeBuffer();
         } else {
            FreeBuffer();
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
