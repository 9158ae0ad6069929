/*
 * Event data holding one integer node id, which the constructor sets once into a private field.
 */
using System;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
    public class SimulatorEventArgs : EventArgs
    {
        private int m_nodeId;
        public SimulatorEventArgs(int nodeId)
        {
            this.m_nodeId = nodeId;
        }
    }
}
