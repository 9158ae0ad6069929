/*
 * Prism pub-sub event that delivers a PostEventDebuggerOutputArgs payload to subscribers.
 */
using Prism.Events;

namespace CodeExpert.Shared.Events {
    public class PostEventDebuggerOutput : PubSubEvent<PostEventDebuggerOutputArgs> {
    }
}
