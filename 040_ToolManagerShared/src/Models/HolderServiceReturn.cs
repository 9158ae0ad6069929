/*
 * Service return wrapping a TlHolder, tagged HolderReturn. The holder's profile data is moved into
 * ProfileDatas, which has no DataMember mark, so the data contract serializer leaves it out.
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
    public class HolderServiceReturn : ServiceReturnObject
    {
        public HolderServiceReturn()
        {
            
        }

        public HolderServiceReturn(TlHolder model)
        {
            ServiceReturnObjectType = ReturnObjectType.HolderReturn;
            ProfileDatas = new List<TlProfileData>(model.TlProfileDatas);
            // The copy must come before Clear; afterwards the caller's entity has lost its profile
            // rows too.
            model.TlProfileDatas.Clear();
            Holder = model;
        }

        public List<TlProfileData> ProfileDatas { get; set; }

        [DataMember]
        public TlHolder Holder { get; set; }
    }
}
