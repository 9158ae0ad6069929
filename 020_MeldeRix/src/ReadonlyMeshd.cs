using MeldeRix.detail;

namespace MeldeRix
{
    /// <summary>
    /// A `ReadonlyMeshd` represents a read-only triangle mesh containing points in double precision (64-bit float). 
    /// </summary>
    public class ReadonlyMeshd : ReadonlyMeshdBase
    {
        /// <summary>
        /// Internal, so only this assembly can wrap a raw native mesh pointer.
        /// </summary>
        internal unsafe ReadonlyMeshd(NativeLayouts.NativeBlock035* source) : base(source)
        { }

        public ReadonlyMeshd(ReadonlyMeshdBase source): base(source)
        {}
    }
}
