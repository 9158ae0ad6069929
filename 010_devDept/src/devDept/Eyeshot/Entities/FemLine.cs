using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Represents a FEM line.
    /// </summary>
    public class FemLine : IndexLine
    {

        /// <summary>
        /// Set only in the constructors and exposed read-only, so a line's element never changes
        /// after creation.
        /// </summary>
        private readonly int elementIndex;
        /// <summary>
        /// Creates a new instance of the <see cref="FemLine"/> class.
        /// </summary>
        public FemLine(int elementIndex, int v1, int v2) : base(v1, v2) { 
            this.elementIndex=elementIndex;
        }
        /// <summary>
        /// Creates a new instance of the <see cref="FemLine"/> class from an existing instance, performing a deep copy.
        /// </summary>
        protected FemLine(FemLine another)
            : base(another)
        {
            // Copies the element index alongside the vertex indices copied by the base
            // constructor.
            elementIndex=another.ElementIndex;
        }
        public int ElementIndex {
            get { return elementIndex; }
        }
    }
}
