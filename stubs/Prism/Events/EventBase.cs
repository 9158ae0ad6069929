// Stand-in for Prism's Prism.Events.EventBase (Prism is not served).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Prism.Events
{
    /// <summary>
    /// Keeps the subscriptions of one event and runs them on publish. A weak subscription holds its
    /// target weakly and is dropped once the target is collected.
    /// </summary>
    public abstract class EventBase
    {
        private sealed class Subscription
        {
            public SubscriptionToken Token;
            public Delegate StrongAction;
            public WeakReference WeakTarget;
            public MethodInfo Method;
            public Type DelegateType;
            public Delegate Filter;
            public ThreadOption ThreadOption;

            public Delegate GetAction()
            {
                if (StrongAction != null)
                {
                    return StrongAction;
                }

                object target = WeakTarget.Target;
                return target == null ? null : Delegate.CreateDelegate(DelegateType, target, Method);
            }
        }

        private readonly List<Subscription> subscriptions = new List<Subscription>();

        protected SubscriptionToken InternalSubscribe(Delegate action, Delegate filter, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            var token = new SubscriptionToken(Unsubscribe);
            var subscription = new Subscription { Token = token, Filter = filter, ThreadOption = threadOption, Method = action.Method, DelegateType = action.GetType() };
            if (keepSubscriberReferenceAlive || action.Target == null)
            {
                subscription.StrongAction = action;
            }
            else
            {
                subscription.WeakTarget = new WeakReference(action.Target);
            }

            lock (subscriptions)
            {
                subscriptions.Add(subscription);
            }

            return token;
        }

        protected void InternalPublish(params object[] arguments)
        {
            Subscription[] current;
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => s.StrongAction == null && !s.WeakTarget.IsAlive);
                current = subscriptions.ToArray();
            }

            foreach (var subscription in current)
            {
                Delegate action = subscription.GetAction();
                if (action == null)
                {
                    continue;
                }

                if (subscription.Filter != null && !(bool)subscription.Filter.DynamicInvoke(arguments))
                {
                    continue;
                }

                // UIThread actions run synchronously here; Prism posts them to the synchronization
                // context its EventAggregator captured.
                if (subscription.ThreadOption == ThreadOption.BackgroundThread)
                {
                    System.Threading.Tasks.Task.Run(() => action.DynamicInvoke(arguments));
                }
                else
                {
                    // DynamicInvoke wraps a subscriber's or filter's exception in
                    // TargetInvocationException; Prism invokes directly and passes the original
                    // exception on.
                    action.DynamicInvoke(arguments);
                }
            }
        }

        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => s.Token.Equals(token));
            }
        }

        public virtual bool Contains(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                return subscriptions.Any(s => s.Token.Equals(token));
            }
        }

        protected bool InternalContains(Delegate action)
        {
            lock (subscriptions)
            {
                return subscriptions.Any(s => s.Method == action.Method && Equals(s.GetAction()?.Target, action.Target));
            }
        }

        protected void InternalRemove(Delegate action)
        {
            lock (subscriptions)
            {
                // Removes every match; Prism's PubSubEvent removes only the first, so an action
                // subscribed twice stays subscribed once there.
                subscriptions.RemoveAll(s => s.Method == action.Method && Equals(s.GetAction()?.Target, action.Target));
            }
        }
    }
}
