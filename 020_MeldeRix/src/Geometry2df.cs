namespace MeldeRix
{
    public class Geometry2df
        : NativeHandleBase2
    {
        /// <summary>
        /// private protected: only derived classes in this assembly can build one. The native
        /// pointer goes unchanged to NativeHandleBase2.
        /// </summary>
        private protected unsafe Geometry2df(NativeLayouts.TileHeath* source)
            : base(source)
        {
        }
    } /* class Geometry2df */

    /// <summary>A list of 2D points</summary>
#if MELDERIX_REPEAT // repeat of PolyLine2d: the build takes it from PolyLine2d.cs
    public class PolyLine2d
        : PolyLine2dBase
    {
        /// <summary>Deserializes from a stream.</summary>
        public PolyLine2d(System.IO.Stream stream)
            : base(stream)
        {
        }

        /// <summary>
        /// All setup is left to PolyLine2dBase.
        /// </summary>
        public PolyLine2d()
        {
        }
    } /* class PolyLine2d */
#endif

    /// <summary>A list of 2D points. Points are stored with single precision floating points.</summary>
#if MELDERIX_REPEAT // repeat of Polyline2df: the build takes it from PolyLine2d.cs
    public class Polyline2df
        : Polyline2dfBase
    {
        /// <summary>Deserializes from a stream.</summary>
        public Polyline2df(System.IO.Stream stream)
            : base(stream)
        {
        }

        /// <summary>
        /// All setup is left to Polyline2dfBase.
        /// </summary>
        public Polyline2df()
        {
        }
    } /* class Polyline2df */
#endif
} /* namespace MeldeRix */
