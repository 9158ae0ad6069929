using MeldeRix.detail;

namespace MeldeRix
{
    /// <summary>
    /// A `ReadonlyMeshf` represents a read-only triangle mesh containing points in single precision (32-bit float). 
    /// </summary>
    public class ReadonlyMeshf : ReadonlyMeshfBase
    {
        /// <summary>
        /// Internal, so only this assembly can wrap a raw native mesh pointer.
        /// </summary>
        internal unsafe ReadonlyMeshf(NativeLayouts.NativeBlock037* source) : base(source)
        {}

        public ReadonlyMeshf(ReadonlyMeshfBase source): base(source)
        {}
    }
}
