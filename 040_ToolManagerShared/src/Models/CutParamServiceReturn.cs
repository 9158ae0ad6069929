/*
 * Service return that copies only the cutting speed and feed per tooth out of a TlCutParam into
 * plain doubles. The database entity itself is not carried across the WCF boundary.
 */
using System;
using ToolManager.Database.ToolDatabase;
using ToolManager.Shared.Models;
using System.Runtime.Serialization;

// This namespace has to be unique for WCF communication
namespace ToolManager.Shared.Models
{
    [Serializable]
    [DataContract]
    public class CutParamServiceReturn : ServiceReturnObject
    {
        /// <summary>
        /// Leaves the type at the base default, EmptyReturn.
        /// </summary>
        public CutParamServiceReturn()
        {
            
        }

        public CutParamServiceReturn(TlCutParam model)
        {
            ServiceReturnObjectType = ReturnObjectType.CutparamReturn;
            // Null entity values become 0, so a missing speed or feed reads as zero on the
            // receiving side.
            CutSpeed = model.CutSpeed ?? 0;
            FeedPerTooth = model.FPT ?? 0;
        }

        [DataMember]
        public double CutSpeed { get; set; }
        [DataMember]
        public double FeedPerTooth { get; set; }
    }
}
