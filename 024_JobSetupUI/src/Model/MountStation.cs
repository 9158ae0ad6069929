/*
 * Plain holder for a station's name, display name and string attributes; it raises no change
 * events.
 */
using System.Collections.Generic;

namespace JobSetupUI.Model
{
    class MountStation
    {
        private Dictionary<string, string> attributes;

        public string Name { get; set; }
        public string UIName { get; set; }
        public Dictionary<string, string> Attributes { get => attributes; set => attributes = value; }

        /// <summary>
        /// Attributes starts as an empty dictionary rather than null.
        /// </summary>
        public MountStation()
        {
            Attributes = new Dictionary<string, string>();
        }
    }
}
