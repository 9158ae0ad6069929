/*
 * Data-contract model of a sketch by number, name and entity count. Because it derives from
 * MarshalByRefObject, calls across application domains reach it by reference.
 */
using System.Runtime.Serialization;

namespace ToolManager.Shared.Models
{
    [DataContract, System.Serializable]
    public class McfSwSketch : System.MarshalByRefObject
    {
        public McfSwSketch()
        {
            SketchNumber = 0;
            SketchName = string.Empty;
            NumEnts = 0;
        }

        [DataMember]
        public int SketchNumber { get; set; }

        [DataMember]
        public string SketchName { get; set; }

        [DataMember]
        public int NumEnts { get; set; }
    }
}
