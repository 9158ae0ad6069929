/*
 * Data-contract model of one level: its number, name and entity count, plus a CanEdit flag.
 */
using System.Runtime.Serialization;

namespace ToolManager.Shared.Models
{
    [DataContract, System.Serializable]
    public class MastercamLevel
    {
        public MastercamLevel()
        {
            // -1 means no level number has been assigned yet.
            LevelNumber = -1;
            LevelName = string.Empty;
            NumEnts = 0;
            CanEdit = false;
        }

        [DataMember]
        public int LevelNumber { get; set; }

        [DataMember]
        public string LevelName { get; set; }

        [DataMember]
        public int NumEnts { get; set; }

        /// <summary>
        /// Has no DataMember mark, so it is not part of the contract and stays false after
        /// transfer.
        /// </summary>
        public bool CanEdit { get; set; }
    }
}
