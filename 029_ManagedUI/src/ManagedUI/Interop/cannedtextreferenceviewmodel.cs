/*
 * Builds the collection side of the canned text reference bridge. WrappingHandle and
 * CollectionObserverHandle2 each own a slot allocated with Module1.@new and initialised by a
 * Module1 call, freeing it if that call throws. CannedTextReferenceCollectionBase exposes
 * CannedTextReferenceViewModel items as a read-only observable collection. On Dispose(true) it
 * replaces its wrapping and observer slots with null-built ones, passes the observer target to
 * Module1.hmh first, disposes every non-null item, then disposes the observer handle and the
 * wrapping handle in that order.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ZalvoBex.Interop.Toolpath;

public sealed partial class WrappingHandle : IDisposable
{
   private unsafe std.BeatCount* pPtr;

   public unsafe WrappingHandle(std.NativeStorage* native)
   {
      // Allocate then construct: if Module1.hod throws, constructed stays false and the finally
      // frees the slot with the same size it was allocated with; only a finished construction is
      // stored in pPtr.
      std.BeatCount* slot = (std.BeatCount*)Module1.@new(16ul);
      bool constructed = false;
      std.BeatCount* result;
      try
      {
         // A null slot from Module1.@new gives a null result without calling hod, leaving pPtr
         // null.
         result = slot != null ? Module1.hod(slot, native) : null;
         constructed = true;
      }
      finally
      {
         if (!constructed)
         {
            Module1.delete((void*)slot, 16ul);
         }
      }
      this.pPtr = result;
   }

   public unsafe std.NativeStorage* GetNative()
   {
      // Returns the NativeStorage pointer kept in the slot's first field.
      return *(std.NativeStorage**)this.pPtr;
   }

   [SpecialName]
   public unsafe WrappingHandle op_Assign(std.NativeStorage* ptr)
   {
      std.BeatCount* slot = (std.BeatCount*)Module1.@new(16ul);
      bool constructed = false;
      std.BeatCount* result;
      try
      {
         result = slot != null ? Module1.hod(slot, ptr) : null;
         constructed = true;
      }
      finally
      {
         if (!constructed)
         {
            Module1.delete((void*)slot, 16ul);
         }
      }
      // ReleaseOnDispose runs only after hod has succeeded, so a throw leaves the previous slot in
      // place. Passing null still builds a new slot, which is how ReleaseResources clears the
      // wrapping.
      this.ReleaseOnDispose();
      this.pPtr = result;
      return this;
   }

   [HandleProcessCorruptedStateExceptions]
   protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
   {
      if (disposing)
      {
         this.ReleaseOnDispose();
         return;
      }
      this.ReleaseOnFinalize();
   }

   public void Dispose()
   {
      this.Dispose(true);
      GC.SuppressFinalize(this);
   }
}

public sealed partial class CollectionObserverHandle2 : IDisposable
{
   private unsafe std.ToggleBit* pPtr;

   [SpecialName]
   public unsafe CollectionObserverHandle2 op_Assign(ManagedUI.Interop.NativeCollectionObserverTarget* ptr)
   {
      std.ToggleBit* slot = (std.ToggleBit*)Module1.@new(16ul);
      bool constructed = false;
      std.ToggleBit* result;
      try
      {
         // Same allocate, construct and free-on-failure steps as WrappingHandle, with Module1.hoc
         // building the slot.
         result = slot != null ? Module1.hoc(slot, ptr) : null;
         constructed = true;
      }
      finally
      {
         if (!constructed)
         {
            Module1.delete((void*)slot, 16ul);
         }
      }
      // The old slot is released only after the replacement is built.
      this.ReleaseOnDispose();
      this.pPtr = result;
      return this;
   }

   [SpecialName]
   public unsafe ManagedUI.Interop.NativeCollectionObserverTarget* op_MemberSelection()
   {
      // Returns the target kept in the slot's first field; ReleaseResources reads it before
      // op_Assign(null) replaces the slot.
      return *(ManagedUI.Interop.NativeCollectionObserverTarget**)this.pPtr;
   }

   public unsafe void reset(ManagedUI.Interop.NativeCollectionObserverTarget* ptr)
   {
      Module1.hob(this.pPtr, ptr);
   }

   [HandleProcessCorruptedStateExceptions]
   protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
   {
      if (disposing)
      {
         this.ReleaseOnDispose();
         return;
      }
      this.ReleaseOnFinalize();
   }

   public void Dispose()
   {
      this.Dispose(true);
      GC.SuppressFinalize(this);
   }
}

namespace ManagedUI.Interop
{
   /// <summary>  Read-only observable collection of canned text reference view models wrapping a native collection. </summary>
   [DefaultMember("Item")]
   public partial class CannedTextReferenceCollectionBase : ReadOnlyObservableCollection<CannedTextReferenceViewModel>, IDisposable
   {
      private bool m_IsDisposed;
      private ProxyWrapping m_ProxyWrapping;
      private readonly WrappingHandle m_spWrapping;
      private readonly CollectionObserverHandle2 m_spCollectionObserver;

      private unsafe void ReleaseResources()
      {
         // This guard turns every release after the first into a no-op, so native calls are never
         // repeated.
         if (m_IsDisposed)
            return;
         m_spWrapping.op_Assign(null);
         m_ProxyWrapping = null;
         // Order matters: the current observer target is read and passed to Module1.hmh before
         // op_Assign(null) swaps the slot; swapping first would hand hmh the target of the new
         // null-built slot instead.
         global::Module1.hmh(m_spCollectionObserver.op_MemberSelection());
         m_spCollectionObserver.op_Assign(null);
         // Items are disposed after the native links are cleared; null entries are skipped.
         foreach (CannedTextReferenceViewModel item in this)
         {
            if (item != null)
            {
               ((IDisposable)item).Dispose();
            }
         }
         if (!m_IsDisposed)
         {
            ReleaseNativeResources();
            m_IsDisposed = true;
         }
      }

      private void ReleaseNativeResources()
      {
      }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (!disposing)
         {
            ReleaseNativeResources();
            return;
         }
         try
         {
            ReleaseResources();
         }
         finally
         {
            // Observer handle first, then wrapping handle; the inner finally still disposes the
            // wrapping if observer disposal throws.
            try
            {
               ((IDisposable)m_spCollectionObserver).Dispose();
            }
            finally
            {
               ((IDisposable)m_spWrapping).Dispose();
            }
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Signature for turning a native IObservableModelProxy pointer into a view model; the
      /// instance kept in m_ProxyWrapping is dropped during release.
      /// </summary>
      public unsafe delegate CannedTextReferenceViewModel ProxyWrapping(IObservableModelProxy* proxy);
   }
}
