/*
 * Base view model for a native comment model. It owns a handle to the IToolpathComment model and a
 * handle to its observer, raises property and error-change notifications, and keeps destroyer
 * delegates that subclasses register from their property setters. On Dispose, each destroyer is
 * called with null, so each registered property sets itself to null and disposes its old value.
 * The native model is then reset, and finally the observer handle and the model handle are
 * disposed, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows.Input;

namespace ManagedUI.Interop
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class CommentViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        protected readonly CommentHandle m_spNativeModel;
        private readonly CommentObserverHandle m_spModelObserverImpl;
        private bool m_IsDisposed;
        private Action<ICommand> m_CommandDestroyer;
        /// <summary>
        /// Holds Action&lt;EditableBoolViewModel&gt; and Action&lt;EditableStringViewModel&gt;
        /// entries side by side, which is why the list is typed as Delegate and invoked by
        /// reflection.
        /// </summary>
        private readonly List<Delegate> m_PropertyDestroyers;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public virtual event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public unsafe IToolpathComment* RawNativeModel
        {
            get
            {
                return m_spNativeModel.GetComment();
            }
        }

        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copies the event to a local so a handler removed between the null check and the call
            // cannot lead to invoking null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if(handler != null)
            {
                handler(sender, e);
            }
        }

        public virtual void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            EventHandler<DataErrorsChangedEventArgs> handler = ErrorsChanged;
            if(handler != null)
            {
                handler(sender, e);
            }
        }

        public void RaiseErrorsChanged(string propertyName)
        {
            OnErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }

        protected void RegisterBoolDestroyer(Action<EditableBoolViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        protected void RegisterStringDestroyer(Action<EditableStringViewModel> setter)
        {
            m_PropertyDestroyers.Add(setter);
        }

        #region CLR Dispose Pattern
        private void ReleaseManagedResources()
        {
            Action<ICommand> commandDestroyer = m_CommandDestroyer;
            if(commandDestroyer != null)
            {
                commandDestroyer(null);
                m_CommandDestroyer = null;
            }
            // DynamicInvoke passes null as the single argument whatever the parameter type. An
            // exception in a destroyer arrives wrapped in TargetInvocationException and skips the
            // rest of this method, but Dispose's finally blocks still release both handles.
            foreach(Delegate destroyer in m_PropertyDestroyers)
            {
                destroyer.DynamicInvoke(new object[] { null });
            }
            m_spNativeModel.reset();
            if(!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    ReleaseManagedResources();
                }
                finally
                {
                    // Nested finally blocks make sure the model handle is disposed even when
                    // disposing the observer throws.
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
        #endregion
    }
}
