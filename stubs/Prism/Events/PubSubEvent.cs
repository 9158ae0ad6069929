// Stand-in for Prism's Prism.Events.PubSubEvent / PubSubEvent<TPayload> (Prism is not served).
using System;

namespace Prism.Events
{
    /// <summary>
    /// An event carrying a payload of type TPayload.
    /// </summary>
    public class PubSubEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            return Subscribe(action, ThreadOption.PublisherThread, false, null);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false, null);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive, null);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, threadOption, keepSubscriberReferenceAlive, null);
        }

        public virtual SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            // Prism throws InvalidOperationException here for UIThread when the event has no
            // synchronization context; this stub accepts UIThread in any case.
            return InternalSubscribe(action, filter, threadOption, keepSubscriberReferenceAlive);
        }

        public virtual void Publish(TPayload payload)
        {
            InternalPublish(payload);
        }

        public virtual void Unsubscribe(Action<TPayload> subscriber)
        {
            InternalRemove(subscriber);
        }

        public virtual bool Contains(Action<TPayload> subscriber)
        {
            return InternalContains(subscriber);
        }
    }

    /// <summary>
    /// An event without payload.
    /// </summary>
    public class PubSubEvent : EventBase
    {
        public SubscriptionToken Subscribe(Action action)
        {
            return Subscribe(action, ThreadOption.PublisherThread, false);
        }

        public SubscriptionToken Subscribe(Action action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false);
        }

        public SubscriptionToken Subscribe(Action action, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive);
        }

        public virtual SubscriptionToken Subscribe(Action action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            // As with the payload event, Prism rejects UIThread without a synchronization context,
            // which this stub does not check.
            return InternalSubscribe(action, null, threadOption, keepSubscriberReferenceAlive);
        }

        public virtual void Publish()
        {
            InternalPublish();
        }

        public virtual void Unsubscribe(Action subscriber)
        {
            InternalRemove(subscriber);
        }

        public virtual bool Contains(Action subscriber)
        {
            return InternalContains(subscriber);
        }
    }
}
