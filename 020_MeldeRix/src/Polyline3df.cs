namespace MeldeRix
{
    /// <summary>
    /// Polyline with point location in 3d space as single precision floating points.
    /// </summary>
    public class Polyline3df : Polyline3d<float>
    {
        /// <summary>
        /// Constructor creates a new instance.
        /// </summary>
        public Polyline3df()
        {
        }
    }
}
