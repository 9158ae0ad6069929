/*
 * Keeps three sequences of tilt position data (left, right and top) in settable properties, next
 * to a native handle that Dispose releases. Each left and right entry pairs two doubles with one
 * Point3d. Each top entry pairs a single double with one Point3d. BladeBothSidesTiltPositions only
 * forwards its three sequences to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
namespace MeldeRix
{
    public class BladeBothSidesTiltPositions : BothSidesTiltPositionsBase
    {
        /// <summary>
        /// Hands the left, right and top sequences to the base constructor unchanged and in that
        /// order.
        /// </summary>
        public BladeBothSidesTiltPositions(IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> toSetLeftPart, IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> toSetRightPart, IEnumerable<Pair<Double, Point3d<Double>>> toSetTopPart) : base(toSetLeftPart, toSetRightPart, toSetTopPart)
        {
        }
        public BladeBothSidesTiltPositions()
        {
        }
    }
    public partial class BothSidesTiltPositionsBase : IDisposable
    {
        /// <summary>
        /// Readonly native handle, fixed at construction and released on the disposing path.
        /// </summary>
        private protected readonly NativeBlfHandle m_native;
        public IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> TiltInfoLeft
        {
            get;
            set;
        }
        public IEnumerable<Pair<Pair<Double, Double>, Point3d<Double>>> TiltInfoRight
        {
            get;
            set;
        }
        public IEnumerable<Pair<Double, Point3d<Double>>> TiltInfoTop
        {
            get;
            set;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // With disposing false the handle is left as it is.
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // The release is in finally so it still runs if the try block throws.
                    m_native.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because Dispose(true) has already released the handle.
            GC.SuppressFinalize(this);
        }
    }
    public partial class BothSidesTiltPositionsBase
    {
        public void Initialize()
        {
        }
    }
}
