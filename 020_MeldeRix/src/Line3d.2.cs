namespace MeldeRix
{
    /// <summary>
    /// Line 3d geometry for double precision floating point.
    /// </summary>
    public class Line3d : Line3d<double>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Line3d"/> class with specific start and end point.
        /// </summary>
        /// <param name="x0">X-value of the start point.</param>
        /// <param name="y0">Y-value of the start point.</param>
        /// <param name="z0">Z-value of the start point.</param>
        /// <param name="x1">X-value of the end point.</param>
        /// <param name="y1">Y-value of the end point.</param>
        /// <param name="z1">Z-value of the end point.</param>
        /// <exception cref="System.OutOfMemoryException">Failed to construct the object.</exception>
        public Line3d(double x0, double y0, double z0, double x1, double y1, double z1) : base(x0, y0, z0, x1, y1, z1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Line3d"/> class with specific start and end point.
        /// </summary>
        /// <param name="startPoint">Start point to be used.</param>
        /// <param name="endPoint">End point to be used.</param>
        /// <exception cref="System.OutOfMemoryException">Failed to construct the object.</exception>
        public Line3d(Point3d<double> startPoint, Point3d<double> endPoint) : base(startPoint, endPoint)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Line3d"/> class without any default values.
        /// </summary>
        /// <exception cref="System.OutOfMemoryException">Failed to construct the object.</exception>
        public Line3d()
        {
        }
    }
}
