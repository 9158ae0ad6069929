using static Module1;
using MeldeRix.GeoDef;

namespace MeldeRix
{
    /// <summary>
    /// This class stores a gouge report. You can access the
    /// <see cref="GougeSize" />, <see cref="Position" />, <see cref="BlockNumber" />, and <see cref="BlockDescription" /> of
    /// the toolpath location that is causing the gouge.
    /// </summary>
    public class GougeReport
    {
        /// <summary>
        /// The fields are internal so only this assembly fills them in. The public properties
        /// expose them read-only.
        /// </summary>
        internal float gougeSize;
        internal Vectorf position;
        internal uint blockNumber;
        /// <summary>
        /// BlockDescription returns this reference as stored, so it is null if it was never set.
        /// </summary>
        internal string blockDesc;
        /// <summary>
        /// ToolNumber is a signed int, unlike the unsigned BlockNumber.
        /// </summary>
        internal int toolNumber;
        public float GougeSize
        {
            get
            {
                return this.gougeSize;
            }
        } 
        public Vectorf Position
        {
            get
            {
                return this.position;
            }
        } 
        public uint BlockNumber
        {
            get
            {
                return this.blockNumber;
            }
        } 
        public string BlockDescription
        {
            get
            {
                return this.blockDesc;
            }
        } 
        public int ToolNumber
        {
            get
            {
                return this.toolNumber;
            }
        }
    }
}
