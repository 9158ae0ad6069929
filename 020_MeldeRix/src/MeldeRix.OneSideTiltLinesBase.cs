/*
 * Keeps one sequence of tilt line entries in a settable TiltInfo property, next to a native handle
 * that Dispose releases. Each entry pairs two doubles with two Point3d values.
 * BladeOneSideTiltLines adds nothing and forwards its single sequence to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
namespace MeldeRix
{
    public class BladeOneSideTiltLines : OneSideTiltLinesBase
    {
        /// <summary>
        /// Forwards the single sequence to the base constructor unchanged.
        /// </summary>
        public BladeOneSideTiltLines(IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> toSet) : base(toSet)
        {
        }
        public BladeOneSideTiltLines()
        {
        }
    }
    public partial class OneSideTiltLinesBase : IDisposable
    {
        /// <summary>
        /// Readonly native handle that can be set only during construction; released when
        /// Dispose(true) runs.
        /// </summary>
        private protected readonly NativeBlhHandle m_native;
        public IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> TiltInfo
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
                    // Runs in finally, so the handle is released even if the try block throws.
                    m_native.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    public partial class OneSideTiltLinesBase
    {
        public void Initialize()
        {
        }
    }
}
