/*
 * Service return wrapping a TlHolderLatheLiveCenter, tagged LiveCenterReturn, with the center's
 * profile data split off into a separate ProfileDatas list.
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
    public class LiveCenterServiceReturn : ServiceReturnObject
    {
        public LiveCenterServiceReturn()
        {
            
        }

        public LiveCenterServiceReturn(TlHolderLatheLiveCenter model)
        {
            ServiceReturnObjectType = ReturnObjectType.LiveCenterReturn;
            ProfileDatas = new List<TlProfileData>(model.TlProfileDatas);
            // Clears the passed-in entity's own collection, so afterwards both LiveCenter and the
            // caller's model lack profile rows and only ProfileDatas holds them.
            model.TlProfileDatas.Clear();
            LiveCenter = model;
        }

        public List<TlProfileData> ProfileDatas { get; set; }

        [DataMember]
        public TlHolderLatheLiveCenter LiveCenter { get; set; }
    }
}
