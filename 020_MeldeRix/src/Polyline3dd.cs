namespace MeldeRix
{
    /// <summary>
    /// Polyline with points in 3d space. The values are constructed as 64 bit floats.
    /// </summary>
    public class Polyline3dd : Polyline3d<double>
    {
        /// <summary>
        /// Constructor creates a new instance.
        /// </summary>
        public Polyline3dd()
        {
        }
    }
}
