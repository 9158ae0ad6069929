using System.Collections.Generic;

namespace MeldeRix
{
    /// <summary>
    /// A Meshd represents a triangle mesh containing points in double precision (64-bit float). 
    /// The triangles contained in the mesh use indices to the list of points defined in the mesh.
    /// </summary>
    public class Meshd : SerializableMeshd
    {
        /// <summary>
        /// All three constructors forward to SerializableMeshd, so a Meshd is writable because
        /// IsReadonly there returns false.
        /// </summary>
        public Meshd(List<Triangled> triangles, List<Vectord> vertices, Unit unit) : base(triangles, vertices, unit)
        {}

        public Meshd(ReadonlyMeshdBase source) : base(source)
        {}

        public Meshd(Unit unit) : base(unit)
        {}
    }
}
