/*
 * Service return that wraps a TlMaterial entity unchanged and tags it MaterialReturn. Unlike the
 * holder and tool returns, it splits off no child collection.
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
    public class MaterialServiceReturn : ServiceReturnObject
    {
        /// <summary>
        /// Leaves the type at the base default, EmptyReturn.
        /// </summary>
        public MaterialServiceReturn()
        {
            
        }

        public MaterialServiceReturn(TlMaterial model)
        {
            ServiceReturnObjectType = ReturnObjectType.MaterialReturn;
            Material = model;
        }

        [DataMember]
        public TlMaterial Material { get; set; }
     
    }
}
