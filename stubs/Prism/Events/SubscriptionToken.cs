// Stand-in for Prism's Prism.Events.SubscriptionToken (Prism is not served).
using System;

namespace Prism.Events
{
    /// <summary>
    /// Identifies one subscription so it can be removed again.
    /// </summary>
    public sealed class SubscriptionToken : IEquatable<SubscriptionToken>, IDisposable
    {
        private readonly Guid token = Guid.NewGuid();
        private Action<SubscriptionToken> unsubscribeAction;

        public SubscriptionToken(Action<SubscriptionToken> unsubscribeAction)
        {
            this.unsubscribeAction = unsubscribeAction;
        }

        public bool Equals(SubscriptionToken other)
        {
            return other != null && token == other.token;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SubscriptionToken);
        }

        public override int GetHashCode()
        {
            return token.GetHashCode();
        }

        public void Dispose()
        {
            unsubscribeAction?.Invoke(this);
            unsubscribeAction = null;
        }
    }
}
