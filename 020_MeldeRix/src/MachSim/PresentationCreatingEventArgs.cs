using System;
using System.Collections.Generic;

namespace MeldeRix.MachSim
{
    /// <summary>
    /// Gives the dependencies on which the presentation data was created.
    /// </summary>
    public class PresentationCreatingEventArgs : EventArgs
    {
        private List<MachSimDependence> m_dependecies = null;

        /// <summary>
        /// The list is kept as given, not copied, and may be null; all handlers share the same
        /// instance.
        /// </summary>
        public PresentationCreatingEventArgs(List<MachSimDependence> dependecies) {
            m_dependecies = dependecies;
        }

        public List<MachSimDependence> Dependecies
        {
            get { return m_dependecies; }
        }

    }
}
