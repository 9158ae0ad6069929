/*
 * Keeps three sequences of tilt line data (left, right and top) in settable properties, and owns a
 * native handle that Dispose releases. Each left and right entry pairs two doubles with two
 * Point3d values. Each top entry pairs a single double with two Point3d values.
 * BladeBothSidesTiltLines adds no members of its own and passes its three sequences to the base
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
namespace MeldeRix
{
    public class BladeBothSidesTiltLines : BothSidesTiltLinesBase
    {
        /// <summary>
        /// Passes the left, right and top sequences to the base constructor unchanged and in that
        /// order.
        /// </summary>
        public BladeBothSidesTiltLines(IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> toSetLeftPart, IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> toSetRightPart, IEnumerable<Pair<Double, Pair<Point3d<Double>, Point3d<Double>>>> toSetTopPart) : base(toSetLeftPart, toSetRightPart, toSetTopPart)
        {
        }
        public BladeBothSidesTiltLines()
        {
        }
    }
    public partial class BothSidesTiltLinesBase : IDisposable
    {
        /// <summary>
        /// Native handle owned by this object; it is readonly, so it can be set only during
        /// construction, and the disposing path releases it.
        /// </summary>
        private protected readonly BothSidesTiltLinesNative m_native;
        public IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> TiltInfoLeft
        {
            get;
            set;
        }
        public IEnumerable<Pair<Pair<Double, Double>, Pair<Point3d<Double>, Point3d<Double>>>> TiltInfoRight
        {
            get;
            set;
        }
        public IEnumerable<Pair<Double, Pair<Point3d<Double>, Point3d<Double>>>> TiltInfoTop
        {
            get;
            set;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // The handle is released only when disposing is true; a call with false does nothing.
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // Sits in finally so the native release runs even if the try block throws.
                    m_native.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already released the handle, so finalization for this object is
            // suppressed.
            GC.SuppressFinalize(this);
        }
    }
    public partial class BothSidesTiltLinesBase
    {
        public void Initialize()
        {
        }
    }
}
