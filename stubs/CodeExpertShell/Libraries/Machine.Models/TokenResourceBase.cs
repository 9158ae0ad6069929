// Stand-in for the editor shell's Machine.Models.PostResources.TokenResourceBase (the shell's libraries are not here).
using System.Runtime.Serialization;

namespace Machine.Models.PostResources
{
    [DataContract]
    public class TokenResourceBase : ResourceBase
    {
    }
}
