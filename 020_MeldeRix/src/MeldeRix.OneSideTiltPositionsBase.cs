/*
 * Keeps one sequence of tilt position entries in a settable TiltInfo property, next to a native
 * handle that Dispose releases. Each entry pairs two doubles with one Point3d.
 * BladeOneSideTiltPositions adds nothing and hands its sequence to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
namespace MeldeRix
{
    public class BladeOneSideTiltPositions : OneSideTiltPositionsBase
    {
        /// <summary>
        /// Passes the single sequence to the base constructor unchanged.
        /// </summary>
        public BladeOneSideTiltPositions(IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> toSet) : base(toSet)
        {
        }
        public BladeOneSideTiltPositions()
        {
        }
    }
    public partial class OneSideTiltPositionsBase : IDisposable
    {
        /// <summary>
        /// Readonly native handle, fixed at construction and released on the disposing path.
        /// </summary>
        private protected readonly NativeBljHandle m_native;
        public IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> TiltInfo
        {
            get;
            set;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    m_native.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already released the handle, so finalization is skipped.
            GC.SuppressFinalize(this);
        }
    }
    public partial class OneSideTiltPositionsBase
    {
        public void Initialize()
        {
        }
    }
}
