using System;

namespace MeldeRix.MachSim
{
    /// <summary>
    /// This class holds the information about a machsim changed event.
    /// </summary>
    public class ChunksChangedEventArgs : EventArgs
    {

        /// <summary>
        /// Set only in the constructor, so the event data stays fixed for every handler.
        /// </summary>
        private int m_before;      
        private int m_after;        
        private int m_created;      
        private int m_removed;

        /// <summary>
        /// The counts are stored as given; nothing checks that they are non-negative or consistent
        /// with each other.
        /// </summary>
        public ChunksChangedEventArgs(int before, int after, int created, int removed)
        {
            m_before = before;
            m_after = after;
            m_created = created;
            m_removed = removed;
        }

        /// <summary>
        /// Total number of chunks before recalculation
        /// </summary>
        public int Before { get { return m_before; } }

        /// <summary>        
        /// Total number of chunks after recalculation        
        /// </summary>        
        public int After { get { return m_after; } }

        /// <summary>        
        /// Number of newly created chunks
        /// </summary>        
        public int Created { get { return m_created; } }

        /// <summary>        
        /// Number of chunks which disappeared
        /// </summary>        
        public int Removed { get { return m_removed; } }
    }

}
