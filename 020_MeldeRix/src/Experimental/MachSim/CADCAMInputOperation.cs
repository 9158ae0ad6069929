using System;
using System.Windows.Media.Media3D;

using MeldeRix.detail;
namespace MeldeRix.Experimental.MachSim
{
    /// <summary>
    /// This class represents a CAD-CAN input operation as used by <c>MeldeRix::MachSimCore::MachSimulator</c>.
    /// <para>
    /// The input operation contains all the data needed to start a simulation.
    /// It is assigned to a simulation (i.e. a solid) and thus tells the simulation, what to simulate and with which tool the simulation should be performed.
    /// One can have multiple input operations in one simulation.
    /// </para>
    /// </summary>
    public partial class CADCAMInputOperation : IDisposable
    {
        /// <summary>
        /// Shares its handle type with MachSimOperation, so both classes follow the same disposal
        /// rules.
        /// </summary>
        private protected readonly MeldeRix.detail.OperationNativeHandle m_native;

        /// <summary>
        /// KeepAlive keeps the object alive until SuppressFinalize has run, so Dispose and the
        /// finalizer cannot overlap.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>Controls the switch for the presentation of the move's format.
        ///  <para> <b>SHOW</b>:       Presentation is enabled.</para>
        ///  <para> <b>HIDE</b>:       Presentation is disabled.</para>
        /// </summary>
        public enum MovePresentationFormatSwitch
        {
            /// <summary>
            /// Values start at 1, so a zero-initialised field of this enum matches neither HIDE nor
            /// SHOW.
            /// </summary>
            HIDE = 1,
            SHOW = 2
        }
        /// <summary>
        /// <para>The <c>MovePresentationFormatColumns</c> class defines the column settings of the move-wise presentation.</para>
        /// </summary>
        public class MovePresentationFormatColumns
        {
        }
    }
}
