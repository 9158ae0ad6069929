// Stand-in for Prism's Prism.Regions.IRegionManager and IRegionCollection (Prism is not served).
using System.Collections.Generic;

namespace Prism.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }
    }

    public interface IRegionCollection : IEnumerable<IRegion>
    {
        /// <summary>
        /// Throws KeyNotFoundException for a region that was never added.
        /// </summary>
        IRegion this[string regionName] { get; }

        void Add(IRegion region);

        bool ContainsRegionWithName(string regionName);

        bool Remove(string regionName);
    }
}
