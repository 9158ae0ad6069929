using global::System;
using global::System.Diagnostics;
using global::System.IO;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Serialization;
using global::MeldeRix.detail;
namespace MeldeRix {
    /// <summary>
    /// Double-precision line. Every constructor, including the stream one, forwards its arguments
    /// unchanged to Line3dBase.
    /// </summary>
#if MELDERIX_LEFT_OUT // Line3d left out: The type or namespace name 'Line3dBase' could not be found
    public class Line3d : Line3dBase {
        public Line3d(double x0, double y0, double z0, double x1, double y1, double z1) : base(x0, y0, z0, x1, y1, z1) {
        }
        public Line3d(Point3d<double> startPoint, Point3d<double> endPoint) : base(startPoint, endPoint) {
        }
        public Line3d() {
        }
        public Line3d(Stream stream) : base(stream) {
        }
    }
#endif
}
namespace MeldeRix {
    /// <summary>
    /// Single-precision counterpart of Line3d, built on Line3dfBase.
    /// </summary>
#if MELDERIX_LEFT_OUT // Line3df left out: The type or namespace name 'Line3dfBase' could not be found
    public class Line3df : Line3dfBase {
        public Line3df(float x0, float y0, float z0, float x1, float y1, float z1) : base(x0, y0, z0, x1, y1, z1) {
        }
        public Line3df(Point3d<float> startPoint, Point3d<float> endPoint) : base(startPoint, endPoint) {
        }
        public Line3df() {
        }
        public Line3df(Stream stream) : base(stream) {
        }
    }
#endif
    /// <summary>
    /// Polyline of doubles. Only empty construction and construction from a stream are exposed
    /// here.
    /// </summary>
#if MELDERIX_LEFT_OUT // Polyline3dd left out: The type or namespace name 'Polyline3ddBase' could not be found (are you missing a using directive or an assembly reference?)
    public class Polyline3dd : Polyline3ddBase {
        public Polyline3dd() {
        }
        public Polyline3dd(Stream stream) : base(stream) {
        }
    }
#endif
    /// <summary>
    /// Float counterpart of Polyline3dd.
    /// </summary>
#if MELDERIX_LEFT_OUT // Polyline3df left out: The type or namespace name 'Polyline3dfBase' could not be found (are you missing a using directive or an assembly reference?)
    public class Polyline3df : Polyline3dfBase {
        public Polyline3df() {
        }
        public Polyline3df(Stream stream) : base(stream) {
        }
    }
#endif
}
namespace MeldeRix.detail {
    /// <summary>
    /// Same rules as NativeBftHandle, for a NativeBlock126 block copied by egrr and released by
    /// cmze. With a type name, the non-disposing path throws instead of freeing.
    /// </summary>
    public unsafe class NativeBghHandle : IDisposable {
        private unsafe NativeLayouts.NativeBlock126* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeLayouts.NativeBlock126* Get() {
            NativeLayouts.NativeBlock126* native = m_ppNative;
            if (native == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeManaged();
            } else {
                DisposeNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public unsafe NativeBghHandle(NativeLayouts.NativeBlock126* native) {
            NativeLayouts.NativeBlock126* copy = (NativeLayouts.NativeBlock126*)Module1.@new(16uL);
            if (copy != null) {
                m_ppNative = Module1.egrr(copy, native);
            } else {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
        public unsafe NativeBghHandle(NativeLayouts.NativeBlock126* native, string managedTypeName) {
            NativeLayouts.NativeBlock126* copy = (NativeLayouts.NativeBlock126*)Module1.@new(16uL);
            if (copy != null) {
                m_ppNative = Module1.egrr(copy, native);
            } else {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void DisposeManaged() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                Module1.bjju(message);
                Module1.delete(message, 8uL);
            }
            // Must be cleared before DisposeNative, or an explicit Dispose would throw the
            // not-disposed error.
            m_notDisposedErrorMessage = null;
            DisposeNative();
        }
        private unsafe void DisposeNative() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                ApplicationException error = new ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeBlock126* native = m_ppNative;
            if (native != null) {
                Module1.cmze(native);
                Module1.delete(native, 16uL);
            }
            m_ppNative = null;
        }
        private unsafe void AssertNotDisposed() {
            if (m_ppNative == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (managedTypeName == null) {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8uL);
            bool constructed = false;
            try {
                if (message != null) {
                    string text = managedTypeName + " was not disposed.";
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(text));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete(message, 8uL);
                }
            }
            return message;
        }
    }
}
namespace MeldeRix {
#if MELDERIX_REPEAT // repeat of Curve: the build takes it from Curve.cs
    [Serializable]
    public partial class Curve : ISerializable, IDisposable {
        /// <summary>
        /// Owned by this curve and disposed with it. Once disposed, its Get throws
        /// ObjectDisposedException.
        /// </summary>
        private protected readonly NativeBghHandle m_native;
        /// <summary>
        /// The keys written are SpaceModel, Degree, Knots and ControlPoints. ControlPoints holds
        /// WeightedPoint3d&lt;double&gt;[] for Space3d and WeightedPoint2d&lt;double&gt;[] for
        /// SpaceUV, so a reader must read SpaceModel first to know the element type.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("SpaceModel", SpaceModel);
            info.AddValue("Degree", Degree);
            info.AddValue("Knots", Knots);
            CurveSpaceModel spaceModel = SpaceModel;
            if (spaceModel == CurveSpaceModel.Space3d) {
                WeightedPoint3d<double>[] controlPoints = ControlPoints;
                info.AddValue("ControlPoints", controlPoints);
            } else if (spaceModel == CurveSpaceModel.SpaceUV) {
                WeightedPoint2d<double>[] controlPointsUV = ControlPointsUV;
                info.AddValue("ControlPoints", controlPointsUV);
            } else {
                // Any other space model throws, after SpaceModel, Degree and Knots have already
                // been added to info.
                string spaceModelName = SpaceModel.ToString();
                throw new InteropException("Invalid Curve Type: " + spaceModelName);
            }
        }
        /// <summary>
        /// Forwards with 1 appended as the last argument.
        /// </summary>
        public static Curve FromArc(Point3d<double> startPoint, Point3d<double> endPoint, Point3d<double> centerPoint, Point3d<double> normal, double radius) {
            return FromArc(startPoint, endPoint, centerPoint, normal, radius, 1);
        }
        /// <summary>
        /// Forwards with 1 appended. Together with the overload above, FromArc(s, e, c, n) becomes
        /// FromArc(s, e, c, n, 1, 1).
        /// </summary>
        public static Curve FromArc(Point3d<double> startPoint, Point3d<double> endPoint, Point3d<double> centerPoint, Point3d<double> normal) {
            return FromArc(startPoint, endPoint, centerPoint, normal, 1);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // Only explicit disposal releases the handle. On the non-disposing path the curve does
            // not touch it.
            if (disposing) {
                m_native.Dispose();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
#endif
}
namespace MeldeRix.detail {
    /// <summary>
    /// Same rules as NativeBftHandle, for a NativeRecord002 block copied by egtc and released by
    /// cnti.
    /// </summary>
    public unsafe class NativeBgiHandle : IDisposable {
        private unsafe NativeLayouts.NativeRecord002* m_ppNative;
        private unsafe NativeErrorMessage* m_notDisposedErrorMessage;
        public unsafe NativeLayouts.NativeRecord002* Get() {
            NativeLayouts.NativeRecord002* native = m_ppNative;
            if (native == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeManaged();
            } else {
                DisposeNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public unsafe NativeBgiHandle(NativeLayouts.NativeRecord002* native) {
            NativeLayouts.NativeRecord002* copy = (NativeLayouts.NativeRecord002*)Module1.@new(16uL);
            if (copy != null) {
                m_ppNative = Module1.egtc(copy, native);
            } else {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = null;
        }
        public unsafe NativeBgiHandle(NativeLayouts.NativeRecord002* native, string managedTypeName) {
            NativeLayouts.NativeRecord002* copy = (NativeLayouts.NativeRecord002*)Module1.@new(16uL);
            if (copy != null) {
                m_ppNative = Module1.egtc(copy, native);
            } else {
                m_ppNative = null;
            }
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }
        private unsafe void DisposeManaged() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                Module1.bjju(message);
                Module1.delete(message, 8uL);
            }
            // Cleared first so that the DisposeNative call below frees the block instead of
            // throwing.
            m_notDisposedErrorMessage = null;
            DisposeNative();
        }
        private unsafe void DisposeNative() {
            NativeErrorMessage* message = m_notDisposedErrorMessage;
            if (message != null) {
                ApplicationException error = new ApplicationException(Module1.bjjw(message));
                Module1.bjjv(message, 1u);
                m_notDisposedErrorMessage = null;
                throw error;
            }
            NativeLayouts.NativeRecord002* native = m_ppNative;
            if (native != null) {
                Module1.cnti(native);
                Module1.delete(native, 16uL);
            }
            m_ppNative = null;
        }
        private unsafe void AssertNotDisposed() {
            if (m_ppNative == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        private static unsafe NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
            if (managedTypeName == null) {
                return null;
            }
            NativeErrorMessage* message = (NativeErrorMessage*)Module1.@new(8uL);
            bool constructed = false;
            try {
                if (message != null) {
                    string text = managedTypeName + " was not disposed.";
                    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(text));
                    *(void**)message = handle.ToPointer();
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete(message, 8uL);
                }
            }
            return message;
        }
    }
}
namespace MeldeRix {
#if MELDERIX_REPEAT // repeat of DynParamStore: the build takes it from DynParamStore.cs
    public class DynParamStore : IDisposable {
        /// <summary>
        /// Owned by the store and released only through an explicit Dispose.
        /// </summary>
        private protected readonly NativeBgiHandle m_native;
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // The non-disposing path leaves the handle untouched.
            if (disposing) {
                m_native.Dispose();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
#endif
}
