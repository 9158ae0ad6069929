/*
 * Service return wrapping a TlToolMill, tagged ToolReturn. It moves the tool's profile data into a
 * list that has no DataMember mark, so that list stays out of the data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ToolManager.Database.ToolDatabase;
using ToolManager.Shared.Models;

// This namespace has to be unique for WCF communication
namespace ToolManager.Shared.Models
{
    [Serializable]
    [DataContract]
    public class ToolServiceReturn : ServiceReturnObject
    {
        public ToolServiceReturn()
        {
            
        }

        public ToolServiceReturn(TlToolMill model)
        {
            ServiceReturnObjectType = ReturnObjectType.ToolReturn;
            ProfileDatas = new List<TlProfileData>(model.TlProfileDatas);
            // Must run after the copy; the list keeps references to the same profile objects, and
            // the caller's entity loses its collection contents.
            model.TlProfileDatas.Clear();
            Tool = model;       
        }

        public List<TlProfileData> ProfileDatas { get; set; }

        [DataMember]
        public TlToolMill Tool { get; set; }
    }
}
