namespace MeldeRix
{
    /// <summary>
    /// Polyline 2d.
    ///
    /// This type does not define any new or remarkable methods nor properties, it is defined to omit the required
    /// type parameter of the base type.
    /// </summary>
    public class Polyline2df : Polyline2d<float>
    {
        /// <summary>
        /// Constructor creates a new instance.
        /// </summary>
        public Polyline2df()
        {
        }
    }
}
