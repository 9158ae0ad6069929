/*
 * Base of the service return objects. Its KnownType list lets the data contract serializer accept
 * each listed subclass where this base is declared, and ServiceReturnObjectType tells the receiver
 * which one arrived.
 */
using System;
using System.Runtime.Serialization;

// This namespace has to be unique for WCF communication
namespace ToolManager.Shared.Models
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(ToolServiceReturn))]
    [KnownType(typeof(HolderServiceReturn))]
    [KnownType(typeof(AssemblyServiceReturn))]
    [KnownType(typeof(CutParamServiceReturn))]
    [KnownType(typeof(MaterialServiceReturn))]
    [KnownType(typeof(LiveCenterServiceReturn))]
    public class ServiceReturnObject
    {
        public ServiceReturnObject()
        {
            // A bare instance reports EmptyReturn, and so does a subclass built with its
            // parameterless constructor.
            ServiceReturnObjectType = ReturnObjectType.EmptyReturn;
        }

        [DataMember]
        public ReturnObjectType ServiceReturnObjectType { get; set; }
    }
}
