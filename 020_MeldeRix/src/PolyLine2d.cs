using System.Linq;
using MeldeRix;

namespace MeldeRix
{
    /// <summary>
    /// A PolyLine2d represents a two dimensional polyline in double precision.
    /// </summary>
    public class PolyLine2d : BaseWritablePolyLine2d 
    {
        /// <summary>
        /// Creates a `PolyLine2d` from a serialized polyline, e.g. loaded from file or a byte[] array.
        /// </summary>
        public PolyLine2d(System.IO.Stream stream) : base(stream) { }

        /// <summary>
        /// Creates an empty PolyLine2d.
        /// </summary>
        public PolyLine2d() : base() { }
    }

    /// <summary>
    /// Counterpart of PolyLine2d built on BaseWritablePolyLine2df; like PolyLine2d, it only
    /// forwards its constructors, so all behaviour is defined in the base class.
    /// </summary>
    public class Polyline2df : BaseWritablePolyLine2df
    {
        /// <summary>
        /// Creates a `Polyline2df` from a serialized polyline, e.g. loaded from file or a byte[] array.
        /// </summary>
        public Polyline2df(System.IO.Stream stream) : base(stream) { }

        /// <summary>
        /// Creates an empty Polyline2df. The unit of the polyline will be Unitless.
        /// </summary>
        public Polyline2df() : base() { }
    }
}
