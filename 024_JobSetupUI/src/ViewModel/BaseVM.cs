/*
 * Raises PropertyChanged on the thread of the Dispatcher that was current when the view model was
 * built, and marshals calls from other threads onto it. The nested WpfContext wraps that
 * Dispatcher with blocking and queued invoke helpers.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Threading;

namespace JobSetupUI.ViewModel
{
    abstract class BaseVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Captures Dispatcher.CurrentDispatcher, so a view model must be created on the UI thread
        /// for its notifications to reach bindings there.
        /// </summary>
        protected readonly WpfContext context = new WpfContext();

        protected JobSetupUIContext JobSetupUIContext = JobSetupUIContext.Instance;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (context.IsSynchronized)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            else
                context.Invoke(delegate { OnPropertyChanged(propertyName); });
        }

        /// <summary>
        /// Forwards the event with its original sender, without thread marshalling.
        /// </summary>
        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
                PropertyChanged(sender, args);
        }

        protected sealed class WpfContext
        {
            private readonly Dispatcher dispatcher;

            public bool IsSynchronized { get { return dispatcher.Thread == Thread.CurrentThread; } }

            public WpfContext() : this(Dispatcher.CurrentDispatcher) { }

            public WpfContext(Dispatcher dispatcher)
            {
                this.dispatcher = dispatcher;
            }

            public void Invoke(Action action)
            {
                dispatcher.Invoke(action);
            }

            /// <summary>
            /// Runs inline when already on the dispatcher thread; prio applies only to the
            /// marshalled path.
            /// </summary>
            public void InvokeIfRequired(Action action, DispatcherPriority prio = DispatcherPriority.Normal)
            {
                if (IsSynchronized)
                    action();
                else
                    dispatcher.Invoke(action, prio);
            }

            public void BeginInvoke(Action action)
            {
                dispatcher.BeginInvoke(action);
            }

            /// <summary>
            /// Queues without waiting unless already on the dispatcher thread, where it runs
            /// immediately.
            /// </summary>
            public void BeginInvokeIfRequired(Action action, DispatcherPriority prio = DispatcherPriority.Normal)
            {
                if (IsSynchronized)
                    action();
                else
                    dispatcher.BeginInvoke(action, prio);
            }
        }
    }
}
