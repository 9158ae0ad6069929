/*
 * Pairs native handles with a managed view-model base that raises property-change and
 * validation-error notifications. ModelObserverHandle holds a slot whose reset forwards a
 * NativeModelObserver pointer to Module1.hof. CannedTextReferenceBase reads its native
 * ICannedTextReference through m_spNativeModel. On Dispose(true) it runs the command and property
 * destroyers and resets the native model, then disposes the observer handle and finally the model
 * handle; nested finally blocks let each later step run even if an earlier one throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

public sealed partial class ModelObserverHandle : IDisposable
{
   private unsafe std.TailRef* pPtr;

   internal unsafe void reset(ManagedUI.Interop.NativeModelObserver* ptr)
   {
      Module1.hof(this.pPtr, ptr);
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
   /// <summary> Observable base of the canned text reference view model. </summary>
   [TypeConverter(typeof(ExpandableObjectConverter))]
   public partial class CannedTextReferenceBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
   {
      protected readonly CannedTextReferenceHandle m_spNativeModel;
      private readonly ModelObserverHandle m_spModelObserverImpl;
      private bool m_IsDisposed;
      /// <summary>
      /// Invoked once with a null argument during release and then set to null, so a later release
      /// skips it.
      /// </summary>
      private Action<ICommand> m_CommandDestroyer;
      /// <summary>
      /// Each delegate is called through DynamicInvoke with a single null argument, so each must
      /// take exactly one parameter that accepts null; any other signature makes DynamicInvoke
      /// throw and ends ReleaseResources at that point.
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
         // Runs only after every destroyer, so a destroyer that reads RawNativeModel does so
         // before Module1.hnl is applied to the slot.
         m_spNativeModel.reset();
         if (!m_IsDisposed)
         {
            m_IsDisposed = true;
         }
      }

      public virtual event PropertyChangedEventHandler PropertyChanged;

      protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // The delegate is copied into a local before the null check, so a handler removed between
         // the check and the call cannot cause a null invocation.
         PropertyChangedEventHandler handler = PropertyChanged;
         if (handler != null)
         {
            handler(sender, e);
         }
      }

      public virtual void RaisePropertyChanged(string propertyName)
      {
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

      public void RaiseErrorsChanged(string propertyName)
      {
         raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Reads through m_spNativeModel on every access rather than caching, so it always reflects
      /// the slot's current contents.
      /// </summary>
      public unsafe ICannedTextReference* RawNativeModel
      {
         get
         {
            return m_spNativeModel.GetModel();
         }
      }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // With disposing false nothing is released here; the handles are left to their own
         // disposal.
         if (!disposing)
         {
            return;
         }
         try
         {
            ReleaseResources();
         }
         finally
         {
            // The observer handle is disposed before the model handle; the inner finally still
            // disposes the model handle if observer disposal throws.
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
   }
}
