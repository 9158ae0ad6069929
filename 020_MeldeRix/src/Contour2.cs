using MeldeRix.detail;
using System;
using System.Runtime.ExceptionServices;

namespace MeldeRix
{
    /// <summary>
    /// Base class for managed wrappers that own a native handle (double precision).
    /// </summary>
    public class NativeWrapperBase : IDisposable
    {
        private protected readonly NativeHandle2 m_native;

        public void OnReleased()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Only on explicit Dispose. The handle has its own finalizer, so nothing is needed
            // here on the finalizer path.
            if (disposing)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Disposing the handle also suppresses the handle's own finalization, so no
            // not-disposed report follows.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Base class for managed wrappers that own a native handle (single precision).
    /// </summary>
    public class NativeWrapperBasef : IDisposable
    {
        private protected readonly NativeHandlef m_native;

        public void OnReleasedf()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Only on explicit Dispose. NativeHandlef has its own finalizer for the other path.
            if (disposing)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Contour extrusion base in double precision.
    /// </summary>
    public partial class ContourExtrusionBased : NativeWrapperBase
    {
        /// <summary>
        /// Creates an unattached ContourExtrusionBased with default properties.
        /// </summary>
        public ContourExtrusionBased() : base()
        {
        }
    }

    /// <summary>
    /// Contour extrusion base in single precision.
    /// </summary>
    public class ContourExtrusionBasef : NativeWrapperBasef
    {
        /// <summary>
        /// Creates an unattached ContourExtrusionBasef with default properties.
        /// </summary>
        public ContourExtrusionBasef() : base()
        {
        }
    }
}
