namespace MeldeRix
{
    /// <summary>
    /// Line 3d geometry for single precision floating point.
    /// </summary>
    public class Line3df : Line3d<float>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Line3df"/> class with specific start and end point.
        /// </summary>
        /// <param name="x0">X-value of the start point.</param>
        /// <param name="y0">Y-value of the start point.</param>
        /// <param name="z0">Z-value of the start point.</param>
        /// <param name="x1">X-value of the end point.</param>
        /// <param name="y1">Y-value of the end point.</param>
        /// <param name="z1">Z-value of the end point.</param>
        /// <exception cref="System.OutOfMemoryException">Failed to construct the object.</exception>
        public Line3df(float x0, float y0, float z0, float x1, float y1, float z1) : base(x0, y0, z0, x1, y1, z1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Line3df"/> class with specific start and end point.
        /// </summary>
        /// <param name="startPoint">Start point to be used.</param>
        /// <param name="endPoint">End point to be used.</param>
        /// <exception cref="System.OutOfMemoryException">Failed to construct the object.</exception>
        public Line3df(Point3d<float> startPoint, Point3d<float> endPoint) : base(startPoint, endPoint)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Line3df"/> class without any default values.
        /// </summary>
        /// <exception cref="System.OutOfMemoryException">Failed to construct the object.</exception>
        public Line3df()
        {
        }
    }
}
