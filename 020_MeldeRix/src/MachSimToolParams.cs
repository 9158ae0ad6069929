using System;
using MeldeRix.detail;

namespace MeldeRix
{
    /// <summary>
    /// The <c>MachSimToolParams</c> interface contains the parameters for the tool,
    /// such as a unique name, a file containing the tool geometry information,
    /// a stock axis head transformation matrix, an active axis head transformation matrix, a pre-measured tool length, and any extra user-defined parameter which is needed by the application.
    /// <para>Additionally it can contain material property parameters, which are
    /// necessary to calculate cutting forces and chip load.</para>
    /// <para>
    /// As the simulation uses posted moves, it is important to note, that the values set
    /// for the tool properties and machine properties need to be in correspondence,
    /// else the outcome of simulation might be unexpected.
    /// </para>
    /// <para>
    /// <b>For example: </b>The posted moves might contain arcs with a high tolerance (NCI_TOLERANCE) set. 
    /// This will just lead to arcs being generated with segments with their chord error lower than that given 
    /// tolerance, but will not be circular anymore. This leads to changing actual radii of the circles.
    /// As these move a tool with radius different to that of the original arc encountered,
    /// there will be geometrically incorrect simulation results. There will be more best/worst case errors than necessary.    
    /// </para>
    ///<para>
    /// The <c>MachSimToolParams</c> class defines the parameters for a tool related to offline simulation.
    /// </para>
    /// </summary>
    public partial class MachSimToolParams : IDisposable
    {
        /// <summary>
        /// The handle is readonly, so one MachSimToolParams keeps the same native counterpart for
        /// its whole lifetime.
        /// </summary>
        private protected readonly detail.MachSimToolParamsHandle m_native;

        /// <summary>
        /// Dispose(true) does the cleanup, and SuppressFinalize stops the finalizer repeating it;
        /// KeepAlive keeps this object reachable until both calls have finished, so finalization
        /// cannot overlap them.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);

        }


    }


}
