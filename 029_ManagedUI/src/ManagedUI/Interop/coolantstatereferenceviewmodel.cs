/*
 * Connects native coolant state references to managed view models. CoolantStateObserverHandle
 * forwards a target to Module1.iau. CoolantStateWrappingHandle and
 * CoolantStateCollectionObserverHandle allocate a fresh slot with Module1.@new in their
 * constructor or op_Assign, free it if construction throws, and release the old slot only after
 * the new one is built. CoolantStateReferenceBase gives each item property and error notifications
 * over its native model. CoolantStateReferenceCollectionBase presents the items read-only and, on
 * Dispose(true), clears its native links before disposing the items and then its two handles.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using ZalvoBex.Interop.Toolpath;

public sealed partial class CoolantStateObserverHandle : IDisposable
{
   private unsafe std.NodeMark* pPtr;

   [HandleProcessCorruptedStateExceptions]
   protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
   {
      // True selects ReleaseOnDispose and returns at once; false selects ReleaseOnFinalize.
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

   public unsafe void reset(ManagedUI.Interop.NativeCoolantStateTarget* ptr)
   {
      // Hands the existing slot and the new target to Module1.iau; unlike the op_Assign methods of
      // the neighbouring handles, nothing is allocated here.
      Module1.iau(this.pPtr, ptr);
   }
}

public sealed partial class CoolantStateWrappingHandle : IDisposable
{
   private unsafe std.PitchOffset* pPtr;

   public unsafe CoolantStateWrappingHandle(std.NativeCoolantSource* native)
   {
      // If Module1.hvp throws, constructed stays false and the finally frees the slot with the
      // size it was allocated with; only a completed construction reaches pPtr.
      std.PitchOffset* slot = (std.PitchOffset*)Module1.@new(16ul);
      bool constructed = false;
      std.PitchOffset* result;
      try
      {
         // A null slot from Module1.@new yields a null result without calling hvp, so pPtr ends up
         // null.
         result = slot != null ? Module1.hvp(slot, native) : null;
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

   public unsafe std.NativeCoolantSource* GetNative()
   {
      // Returns the NativeCoolantSource pointer stored in the slot's first field.
      return *(std.NativeCoolantSource**)this.pPtr;
   }

   [SpecialName]
   public unsafe CoolantStateWrappingHandle op_Assign(std.NativeCoolantSource* ptr)
   {
      std.PitchOffset* slot = (std.PitchOffset*)Module1.@new(16ul);
      bool constructed = false;
      std.PitchOffset* result;
      try
      {
         result = slot != null ? Module1.hvp(slot, ptr) : null;
         constructed = true;
      }
      finally
      {
         if (!constructed)
         {
            Module1.delete((void*)slot, 16ul);
         }
      }
      // Reached only after hvp succeeded, so a throw leaves the old slot untouched. Example:
      // ReleaseResources calls op_Assign(null), which builds a slot from null, releases the
      // previous slot and adopts the new one.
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

public sealed partial class CoolantStateCollectionObserverHandle : IDisposable
{
   private unsafe std.LoopCounter* pPtr;

   [SpecialName]
   public unsafe CoolantStateCollectionObserverHandle op_Assign(ManagedUI.Interop.NativeCoolantCollectionTarget* ptr)
   {
      std.LoopCounter* slot = (std.LoopCounter*)Module1.@new(16ul);
      bool constructed = false;
      std.LoopCounter* result;
      try
      {
         // Builds the replacement slot through Module1.hvo with the same allocate, construct and
         // free-on-failure steps.
         result = slot != null ? Module1.hvo(slot, ptr) : null;
         constructed = true;
      }
      finally
      {
         if (!constructed)
         {
            Module1.delete((void*)slot, 16ul);
         }
      }
      // The previous slot is released only once the new one exists.
      this.ReleaseOnDispose();
      this.pPtr = result;
      return this;
   }

   [SpecialName]
   public unsafe ManagedUI.Interop.NativeCoolantCollectionTarget* op_MemberSelection()
   {
      // Returns the stored target; the collection passes it to Module1.hrs before assigning null.
      return *(ManagedUI.Interop.NativeCoolantCollectionTarget**)this.pPtr;
   }

   public unsafe void reset(ManagedUI.Interop.NativeCoolantCollectionTarget* ptr)
   {
      // Forwards the current slot and the new target to Module1.hvn without allocating a slot.
      Module1.hvn(this.pPtr, ptr);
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
   /// <summary> Observable base of the coolant state reference view model. </summary>
   [TypeConverter(typeof(ExpandableObjectConverter))]
   public partial class CoolantStateReferenceBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
   {
      protected readonly CoolantStateHandle m_spNativeModel;
      private readonly CoolantStateObserverHandle m_spModelObserverImpl;
      private bool m_IsDisposed;
      /// <summary>
      /// Called once with null during release and then set to null, so a repeated release does not
      /// call it again.
      /// </summary>
      private Action<ICommand> m_CommandDestroyer;
      /// <summary>
      /// Each entry is called through DynamicInvoke with one null argument, so each delegate needs
      /// exactly one parameter that accepts null; otherwise DynamicInvoke throws, the remaining
      /// steps here are skipped, and Dispose's finally blocks still dispose both handles.
      /// </summary>
      private readonly List<Delegate> m_PropertyDestroyers;

      private void ReleaseResources()
      {
         Action<ICommand> commandDestroyer = m_CommandDestroyer;
         if (commandDestroyer != null)
         {
            commandDestroyer(null);
            m_CommandDestroyer = null;
         }
         foreach (Delegate destroyer in m_PropertyDestroyers)
         {
            destroyer.DynamicInvoke(new object[] { null });
         }
         // Placed after all destroyers, so any destroyer reading RawNativeModel does so before
         // Module1.hud is applied to the slot.
         m_spNativeModel.reset();
         if (!m_IsDisposed)
         {
            m_IsDisposed = true;
         }
      }

      public virtual event PropertyChangedEventHandler PropertyChanged;

      protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // Copying the event into a local before the null check keeps the invocation from seeing a
         // handler list that became null in between.
         PropertyChangedEventHandler handler = PropertyChanged;
         if (handler != null)
         {
            handler(sender, e);
         }
      }

      public virtual void RaisePropertyChanged(string propertyName)
      {
         // Sender is always this; raise_PropertyChanged is virtual, so a subclass can intercept
         // every notification here.
         raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }

      public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

      protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
      {
         EventHandler<DataErrorsChangedEventArgs> handler = ErrorsChanged;
         if (handler != null)
         {
            handler(sender, e);
         }
      }

      /// <summary>
      /// Dereferences the handle's slot on each read instead of caching, so the result follows the
      /// slot's current contents.
      /// </summary>
      public unsafe ICoolantStateReference* RawNativeModel
      {
         get
         {
            return m_spNativeModel.GetModel();
         }
      }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // When disposing is false nothing is released here; the handles are left to their own
         // disposal.
         if (!disposing)
         {
            return;
         }
         // Even if ReleaseResources throws, the nested finally blocks still dispose the observer
         // handle and then the native model handle.
         try
         {
            ReleaseResources();
         }
         finally
         {
            try
            {
               ((IDisposable)m_spModelObserverImpl).Dispose();
            }
            finally
            {
               ((IDisposable)m_spNativeModel).Dispose();
            }
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      public void RaiseErrorsChanged(string propertyName)
      {
         // Sender is always this, and propertyName is passed through unchanged.
         raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
      }
   }

   /// <summary>  Read-only observable collection of coolant state reference view models wrapping a native collection. </summary>
   [DefaultMember("Item")]
   public partial class CoolantStateReferenceCollectionBase : ReadOnlyObservableCollection<CoolantStateReferenceViewModel>, IDisposable
   {
      /// <summary>
      /// Set at the end of the first full release; ReleaseResources returns immediately once it is
      /// true.
      /// </summary>
      private bool m_IsDisposed;
      private ProxyWrapping m_ProxyWrapping;
      private readonly CoolantStateWrappingHandle m_spWrapping;
      private readonly CoolantStateCollectionObserverHandle m_spCollectionObserver;

      private unsafe void ReleaseResources()
      {
         // Makes repeated Dispose calls skip every native call below.
         if (m_IsDisposed)
            return;
         // Replaces the wrapping slot with one built from null, which releases the previous slot.
         m_spWrapping.op_Assign(null);
         m_ProxyWrapping = null;
         // The observer target must be read and handed to Module1.hrs before op_Assign(null)
         // replaces the slot; swapping first would pass the new slot's target instead.
         global::Module1.hrs(m_spCollectionObserver.op_MemberSelection());
         m_spCollectionObserver.op_Assign(null);
         // Items are disposed after the native links are cleared; null entries are skipped.
         foreach (CoolantStateReferenceViewModel item in this)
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
            // The observer handle is disposed before the wrapping handle; the inner finally still
            // disposes the wrapping if observer disposal throws.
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
      /// Signature for building a view model from a native IObservableModelProxy pointer; the
      /// stored instance in m_ProxyWrapping is set to null during release.
      /// </summary>
      public unsafe delegate CoolantStateReferenceViewModel ProxyWrapping(IObservableModelProxy* proxy);
   }
}
