using System;
using System.Runtime.Serialization;

namespace MeldeRix
{
    /// <summary>
    /// Curve geometry.
    /// </summary>
    [Serializable]
    public partial class Curve : ISerializable, IDisposable
    {
        private protected readonly detail.CurveNative m_native;

        /// <summary>
        /// Gets object data, which is needed to serialize the curve.
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo"/> instance that holds the serialized object data.</param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> structure that contains the source and destination of the serialized
        /// stream associated with the <see cref="SerializationInfo"/>.
        /// </param>
        /// <exception cref="System.OutOfMemoryException"> Failed to allocate required memory </exception>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Keys come from nameof, so renaming SpaceModel, Degree, Knots or ControlPoints
            // changes the stored names and stops older data from loading.
            info.AddValue(nameof(SpaceModel), SpaceModel); // enum
            info.AddValue(nameof(Degree), Degree); // short
            info.AddValue(nameof(Knots), Knots); // double[]

            // Both supported models store their points under the same ControlPoints key with
            // different element types. A reader must read SpaceModel first to know which array
            // type to expect.
            switch (SpaceModel)
            {
                case CurveSpaceModel.space3d:
                    {
                        WeightedPoint3d<double>[] controlPoints = this.ControlPoints;
                        info.AddValue(nameof(ControlPoints), controlPoints);
                        break;
                    }

                case CurveSpaceModel.space3dParam:
                    {
                        WeightedPoint2d<double>[] controlPoints = this.ControlPointsUV;
                        info.AddValue(nameof(ControlPoints), controlPoints);
                        break;
                    }

                // Any other space model cannot be serialized and fails here.
                default:
                    {
                        string curveType = SpaceModel.ToString();
                        throw new InteropException("Invalid Curve Type: " + curveType);
                    }
            }
        }

        /// <summary>
        /// Generates a new curve object with the desired control points.
        /// </summary>
        /// <param name="startPoint">Start point.</param>
        /// <param name="endPoint">End point.</param>
        /// <param name="centerPoint">Center point.</param>
        /// <param name="normal">The plane's normal the arc lies within.</param>
        /// <param name="radius">The arcs radius.</param>
        /// <returns>The constructed curve.</returns>
        /// <exception cref="System.OutOfMemoryException">Failed to construct the object.</exception>
        public static Curve FromArc(Point3d<double> startPoint, Point3d<double> endPoint, Point3d<double> centerPoint, Point3d<double> normal, double radius)
        {
            // Leaving out the direction gives a clockwise arc.
            return FromArc(startPoint, endPoint, centerPoint, normal, radius, ArcDirection.cw);
        }

        /// <summary>
        /// Generates a new curve object with the desired control points.
        /// </summary>
        /// <param name="startPoint">Start point.</param>
        /// <param name="endPoint">End point.</param>
        /// <param name="centerPoint">Center point.</param>
        /// <param name="normal">The plane's normal the arc lies within.</param>
        /// <returns>The constructed curve.</returns>
        /// <exception cref="System.OutOfMemoryException">Failed to construct the object.</exception>
        public static Curve FromArc(Point3d<double> startPoint, Point3d<double> endPoint, Point3d<double> centerPoint, Point3d<double> normal)
        {
            // Leaving out the direction gives a clockwise arc, as in the radius overload.
            return FromArc(startPoint, endPoint, centerPoint, normal, ArcDirection.cw);
        }

        /// <summary>
        /// Disposes native resources.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The native curve is released only on an explicit Dispose call, never when disposing
            // is false.
            if (disposing)
            {
                // The release sits in a finally block so that a thread abort on .NET Framework
                // cannot interrupt it halfway.
                try
                {
                }
                finally
                {
                    m_native.Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes native resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // The native object is already released, so the finalizer has nothing left to do.
            GC.SuppressFinalize(this);
        }
    }
}
