/*
 * Seven return kinds with explicit values 0 to 6, marked as data contract members for
 * serialization.
 */
using System.Runtime.Serialization;

namespace ToolManager.Shared.Models
{
    [DataContract]
    public enum ReturnObjectType
    {
        /// <summary>
        /// EmptyReturn is 0, so it is also the default value.
        /// </summary>
        [EnumMember]
        EmptyReturn = 0,
        [EnumMember]
        ToolReturn = 1,
        [EnumMember]
        HolderReturn = 2,
        [EnumMember]
        AssemblyReturn = 3,
        [EnumMember]
        CutparamReturn = 4,
        [EnumMember]
        MaterialReturn = 5,
        [EnumMember]
        LiveCenterReturn = 6
    }
}
