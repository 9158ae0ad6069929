// Stand-in for the editor shell's Machine.Models.PostResources.Token (the shell's libraries are not here).
using System.Runtime.Serialization;

namespace Machine.Models.PostResources
{
    /// <summary>
    /// A post token of the machine with its inch and metric default values.
    /// </summary>
    [DataContract]
    public class Token : TokenResourceBase
    {
        [DataMember]
        public string DefaultInch { get; set; }

        [DataMember]
        public string DefaultMetric { get; set; }

        [DataMember]
        public string SubFunction { get; set; }

        [DataMember]
        public TokenType Type { get; set; }
    }
}
