using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using MeldeRix.detail;

namespace MeldeRix
{
    /// <summary>
    /// Serializable 2D contour with double precision coordinates.
    /// </summary>
    [Serializable]
    public class Contour2d : Contour2dBase
    {
        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">SerializationInfo.</param>
        /// <param name="context">StreamingContext.</param>
        public Contour2d(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Creates a new contour from a stream.
        /// </summary>
        /// <param name="stream">Stream containing the serialized contour.</param>
        public Contour2d(System.IO.Stream stream) : base(stream) { }

        /// <summary>
        /// Creates a new contour as a copy of the specified contours.
        /// </summary>
        /// <param name="src">An enumerable sequence to copy from.</param>
        public Contour2d(IEnumerable<Contour2d> src) : base(src) { }

        /// <summary>
        /// Creates a new contour with default property values.
        /// </summary>
        public Contour2d() : base() { }
    }
}
