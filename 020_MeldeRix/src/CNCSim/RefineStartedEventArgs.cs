/*
 * Event data that passes its integer value up to SimulatorEventArgs as the node id and keeps an
 * isAutorefine flag.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
    public class RefineStartedEventArgs : SimulatorEventArgs
    {
        private bool m_isAutorefine;
        public RefineStartedEventArgs(int value, [MarshalAs(UnmanagedType.U1)] bool isAutorefine)
         : base(value)
        {
            this.m_isAutorefine = isAutorefine;
        }
    }
}
