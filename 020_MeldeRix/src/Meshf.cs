using System.Collections.Generic;

namespace MeldeRix
{
    /// <summary>
    /// A `Meshf` represents a triangle mesh containing points in single precision (32-bit float). 
    /// The triangles contained in the mesh use indices to the list of points defined in the mesh.
    /// </summary>
    public class Meshf : SerializableMeshf
    {
        /// <summary>
        /// All three constructors forward to SerializableMeshf, so a Meshf is writable because
        /// IsReadonly there returns false.
        /// </summary>
        public Meshf(List<Trianglef> triangles, List<Vectorf> vertices, Unit unit) : base(triangles, vertices, unit)
        {}

        public Meshf(ReadonlyMeshfBase source) : base(source)
        {}

        public Meshf(Unit unit) : base(unit)
        {}
    }
}
