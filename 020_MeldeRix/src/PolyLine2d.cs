using System.Linq;
using MeldeRix;

namespace MeldeRix
{
    /// <summary>
    /// A PolyLine2d represents a two dimensional polyline in double precision.
    /// </summary>
#if MELDERIX_LEFT_OUT // PolyLine2d left out: The type or namespace name 'BaseWritablePolyLine2d' could not be found (are you missing a using directive or an assembly reference?)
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
#endif

    /// <summary>
    /// Counterpart of PolyLine2d built on BaseWritablePolyLine2df; like PolyLine2d, it only
    /// forwards its constructors, so all behaviour is defined in the base class.
    /// </summary>
#if MELDERIX_LEFT_OUT // Polyline2df left out: The type or namespace name 'BaseWritablePolyLine2df' could not be found (are you missing a using directive or an assembly reference?)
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
#endif
}
