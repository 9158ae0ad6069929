using MeldeRix;
using System;

namespace MeldeRix.CNCSim
{
    /// <summary>
    /// Owns one native handle. Dispose releases it, and the handle's own finalizer covers the case
    /// where this wrapper is never disposed.
    /// </summary>
    public class SafetyDistances : IDisposable
    {
        private protected readonly detail.NativeHandle5 m_native;

        public void Reset()
        {
        }

        /// <summary>
        /// With disposing false nothing is touched, because the handle may already have been
        /// finalized.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_native.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class CollisionReport : IDisposable
    {
        private protected readonly detail.NativeBuffer3 m_native;

        public void Reset()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_native.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Pairs a tool node with a stock node; all state lives in the base pair.
    /// </summary>
#if MELDERIX_REPEAT // repeat of ToolStockPair: the build takes it from CNCSim.cs
    public class ToolStockPair : Pair<ToolNode, StockNode>
    {
        public ToolStockPair(ToolNode tool, StockNode stock)
            : base(tool, stock)
        {
        }
    } // ToolStockPair
#endif

    public class TouchingInfo : IDisposable
    {
        private protected readonly detail.NativeSession2 m_native;

        public void Reset()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_native.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Keeps the simulator it was created from; only this assembly can create one.
    /// </summary>
#if MELDERIX_REPEAT // repeat of SimulatorOptions: the build takes it from CNCSim.cs
    public class SimulatorOptions
    {
        private Simulator m_simulator;

        internal SimulatorOptions(Simulator simulator)
        {
            m_simulator = simulator;
        }
    }
#endif

#if MELDERIX_REPEAT // repeat of ToleranceOptions: the build takes it from CNCSim.cs
    public class ToleranceOptions
    {
        private Simulator m_simulator;

        internal ToleranceOptions(Simulator simulator)
        {
            m_simulator = simulator;
        }
    }
#endif

    /// <summary>
    /// Adds a progress value to the base event's integer value.
    /// </summary>
    public class SimulatorProgressEventArgs : SimulatorEventArgs
    {
        float m_progress;

        public SimulatorProgressEventArgs(int value, float progress) :
            base(value)
        {
            m_progress = progress;
        }
    }
}
