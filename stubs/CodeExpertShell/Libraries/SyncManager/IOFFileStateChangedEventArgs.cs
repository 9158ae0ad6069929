// Stand-in for the editor shell's SyncManager.Events.IOFFileStateChangedEventArgs (the shell's libraries are not here).
using System.Runtime.Serialization;

namespace SyncManager.Events
{
    /// <summary>
    /// Sent to the host when the open IOF file changes state.
    /// </summary>
    [DataContract]
    public class IOFFileStateChangedEventArgs
    {
        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public bool IsModified { get; set; }
    }
}
