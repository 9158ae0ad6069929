using System.Runtime.Serialization;

namespace CodeExpert.Shared.Events {
    /// <summary>
    /// Payload of PostEvent; also sent to the host through the interprocess callback.
    /// </summary>
    [DataContract]
    public class PostEventArgs {
        public PostEventArgs() {
        }

        public PostEventArgs(PostEventType eventType, string filePath, string message) {
            EventType = eventType;
            FilePath = filePath;
            Message = message;
        }

        [DataMember]
        public PostEventType EventType { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
