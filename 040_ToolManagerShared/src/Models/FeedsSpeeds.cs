/*
 * Data-contract bag of machining rates and tool values passed over WCF; it only holds values and
 * does no calculation or validation.
 */
using System;
using System.Runtime.Serialization;

// This namespace has to be unique for WCF communication
namespace ToolManager.Shared.Models
{
    [Serializable]
    [DataContract]
    public class FeedsSpeeds
    {
        [DataMember]
        public double FeedRate { get; set; }
        [DataMember]
        public double RetractRate { get; set; }
        [DataMember]
        public double PlungeRate { get; set; }
        /// <summary>
        /// Spindle speed, material code, flute count and diameter are integers, while the three
        /// rates above are doubles.
        /// </summary>
        [DataMember]
        public int SpindleSpeed { get; set; }
        [DataMember]
        public int ToolMaterialCode { get; set; }
        [DataMember]
        public int FluteCount { get; set; }
        [DataMember]
        public int CuttingDiameter { get; set; }
    }
}
