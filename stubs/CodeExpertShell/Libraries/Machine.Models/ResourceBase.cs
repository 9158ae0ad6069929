// Stand-in for the editor shell's Machine.Models.PostResources.ResourceBase (the shell's libraries are not here).
using System.Runtime.Serialization;
using Editor.Models;

namespace Machine.Models.PostResources
{
    /// <summary>
    /// A named post resource.
    /// </summary>
    [DataContract]
    public class ResourceBase : ModelBase
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
