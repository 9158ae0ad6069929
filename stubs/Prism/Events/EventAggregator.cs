// Stand-in for Prism's Prism.Events.EventAggregator (Prism is not served).
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    /// <summary>
    /// Hands out one instance per event type.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (events)
            {
                EventBase existing;
                if (!events.TryGetValue(typeof(TEventType), out existing))
                {
                    existing = new TEventType();
                    events[typeof(TEventType)] = existing;
                }

                return (TEventType)existing;
            }
        }
    }
}
