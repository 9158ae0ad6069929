/*
 * Prism pub-sub event whose subscribers receive a PostEventArgs payload.
 */
using Prism.Events;

namespace CodeExpert.Shared.Events {
    public class PostEvent : PubSubEvent<PostEventArgs> {
    }
}
