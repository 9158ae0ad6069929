/*
 * Base class for view models over a native machine model: it exposes the raw model pointer, raises
 * PropertyChanged and ErrorsChanged for binding, and tears itself down on Dispose. Subclasses
 * register setter callbacks for their editable property and command view models. Dispose(true)
 * calls every registered callback with null, resets the native model, then disposes the observer
 * wrapper and finally the model wrapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using ManagedUI.Shared;

namespace ManagedUI.Interop
{
  [TypeConverter(typeof(ExpandableObjectConverter))] public partial class ViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
  {
    #region fields

    private PropertyChangedEventHandler _PropertyChanged;

    private EventHandler<DataErrorsChangedEventArgs> _ErrorsChanged;

    /// <summary>
    /// Wrapper around the native model pointer; it is reset in ReleaseResources and disposed last
    /// in Dispose(bool).
    /// </summary>
    protected readonly NativeModelPointer m_spNativeModel;

    /// <summary>
    /// Disposed after ReleaseResources has run and before the model wrapper.
    /// </summary>
    private readonly NativeModelObserverPointer m_spModelObserverImpl;

    #endregion fields

    #region properties
    /// <summary>
    /// Instance of native model for underlying machine model
    /// </summary>
    /// 
    public unsafe Cnc.JobSetup.MachineGroupSetup.Observable.IMachine* RawNativeModel => m_spNativeModel.GetNativeModel();

    #endregion properties

    #region methods
    /// <summary>
    /// Property setters share one list typed as Delegate because their parameter types differ;
    /// ReleaseResources calls each with a null argument in registration order.
    /// </summary>
    protected void RegisterStringPropertyDestroyer(Action<EditableStringViewModel> setter) { m_PropertyDestroyers.Add(setter); }
    protected void RegisterBoolPropertyDestroyer(Action<EditableBoolViewModel> setter) { m_PropertyDestroyers.Add(setter); }
    protected void RegisterIntPropertyDestroyer(Action<EditableIntViewModel> setter) { m_PropertyDestroyers.Add(setter); }
    protected void RegisterDoublePropertyDestroyer(Action<EditableDoubleViewModel> setter) { m_PropertyDestroyers.Add(setter); }

    /// <summary>
    /// Command setters are chained into one multicast delegate, so a single call reaches each
    /// setter in registration order; registering the same setter twice calls it twice.
    /// </summary>
    protected void RegisterCommandDestroyer(Action<ICommand> setter) {
      m_CommandDestroyer += setter;

    }
    #endregion methods

    #region cleanup
    bool m_IsDisposed = false;
    Action<ICommand> m_CommandDestroyer;
    readonly List<Delegate> m_PropertyDestroyers = new List<Delegate>();
    #endregion cleanup

    public virtual event PropertyChangedEventHandler PropertyChanged
    {
      // Synchronized locks on the instance, so concurrent subscribe and unsubscribe calls do not
      // lose handlers; the raise method reads the field without that lock.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { _PropertyChanged += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        _PropertyChanged -= value;
      }
    }

    [SpecialName]
    protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (_PropertyChanged != null)
      {
        _PropertyChanged(sender, e);
      }
    }

    public virtual void RaisePropertyChanged(string propertyName)
    {
      raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Returns if there are any errors.
    /// </summary>
    public virtual bool HasErrors { get; }

    public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { _ErrorsChanged += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        _ErrorsChanged -= value;
      }
    }

    [SpecialName]
    protected virtual void raise_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
    {
      if (_ErrorsChanged != null)
      {
        _ErrorsChanged(sender, e);
      }
    }

    /// <summary>
    /// Runs ReleaseResources, then disposes the observer, then the model; the nested finally blocks
    /// make each later step run even if an earlier one throws. With disposing false nothing is
    /// released.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseResources();
        }
        finally
        {
          try
          {
            m_spModelObserverImpl.Dispose();
          }
          finally
          {
            m_spNativeModel.Dispose();
          }
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    void ReleaseResources()
    {
      // invoke all known destruction delegates
      // (first command is always destroyed and passed in as null)
      if (m_CommandDestroyer != null)
      {
        m_CommandDestroyer(null);
        // Cleared so that a later call does not invoke the command setters again.
        m_CommandDestroyer = null;
      }
      // The one-element array passes a single null argument; DynamicInvoke given a bare null would
      // supply no arguments at all.
      foreach (var destroyer in m_PropertyDestroyers)
        destroyer.DynamicInvoke(new object[] { null });

      // release native instance
      m_spNativeModel.reset();

      if (!m_IsDisposed)
      {
        m_IsDisposed = true;
      }
    }

    public void RaiseErrorsChanged(string propertyName)
    {
      raise_ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
    }

  }
}
