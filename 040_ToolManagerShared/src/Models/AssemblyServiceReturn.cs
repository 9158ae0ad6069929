/*
 * Service return that wraps a TlAssembly for WCF data-contract transfer. It tags itself
 * AssemblyReturn so a receiver holding the base type can tell which subclass arrived.
 */
using System;
using System.Runtime.Serialization;
using ToolManager.Database.ToolDatabase;
using ToolManager.Shared.Models;

// This namespace has to be unique for WCF communication
namespace ToolManager.Shared.Models
{
    [Serializable]
    [DataContract]
    public class AssemblyServiceReturn : ServiceReturnObject
    {
        public AssemblyServiceReturn(TlAssembly model)
        {
            ServiceReturnObjectType = ReturnObjectType.AssemblyReturn;
            Assembly = model;
        }

        [DataMember]
        public TlAssembly Assembly { get; set; }
    }
}
