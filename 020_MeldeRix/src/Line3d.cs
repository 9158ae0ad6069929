namespace MeldeRix
{
    /// <summary>
    /// A line segment in 3-dimensional space in double precision.
    /// </summary>
#if MELDERIX_LEFT_OUT // Line3d left out: The type or namespace name 'BaseLine3d' could not be found (are you missing a using directive or an assembly reference?)
    public class Line3d : BaseLine3d
    {
        /// <summary>
        /// Creates a `Line3d` from a serialized polyline, e.g. loaded from file or a byte[] array.
        /// </summary>
        public Line3d(System.IO.Stream stream) : base(stream) {} 

        /// <summary>
        /// Creates a new line with the given coordinates. The line's unit is the given unit.
        /// </summary>
        public Line3d(double x0, double y0, double z0, double x1, double y1, double z1) : base(x0, y0, z0, x1, y1, z1) {}

        /// <summary>
        /// Creates a new line from the given start and end points. The line's unit is the unit of the start and end points.
        /// </summary>
        public Line3d(Point3d<double> startPoint, Point3d<double> endPoint) : base(startPoint, endPoint) {}

        /// <summary>
        /// The parameterless constructor forwards to BaseLine3d, so whatever an empty line holds is
        /// decided there; Line3d itself adds no state or checks.
        /// </summary>
        public Line3d() : base() {}
    }
#endif

    /// <summary>
    /// A line segment in 3-dimensional space in single precision.
    /// </summary>
#if MELDERIX_LEFT_OUT // Line3df left out: The type or namespace name 'BaseLine3df' could not be found (are you missing a using directive or an assembly reference?)
    public class Line3df : BaseLine3df
    {
        /// <summary>
        /// Creates a `Line3df` from a serialized polyline, e.g. loaded from file or a byte[] array.
        /// </summary>
        public Line3df(System.IO.Stream stream) : base(stream) { }

        /// <summary>
        /// Creates a new line with the given coordinates. The line's unit is the given unit.
        /// </summary>
        public Line3df(float x0, float y0, float z0, float x1, float y1, float z1) : base(x0, y0, z0, x1, y1, z1) {}

        /// <summary>
        /// Creates a new line from the given start and end points. The line's unit is the unit of the start and end points.
        /// </summary>
        public Line3df(Point3d<float> startPoint, Point3d<float> endPoint) : base(startPoint, endPoint) {}

        /// <summary>
        /// Line3df mirrors Line3d on BaseLine3df, using float arguments in place of double; every
        /// one of its constructors forwards to the base class unchanged.
        /// </summary>
        public Line3df() : base() {}
    }
#endif
}
