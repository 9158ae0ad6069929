// Stand-in for the editor shell's PostEngine.Options.PostingOptions (the shell's libraries are not here).
using System.Runtime.Serialization;

namespace PostEngine.Options
{
    /// <summary>
    /// Options the post engine runs with.
    /// </summary>
    [DataContract]
    public class PostingOptions
    {
        [DataMember]
        public string NCOutputFolder { get; set; }

        [DataMember]
        public bool IsDebugging { get; set; }
    }
}
