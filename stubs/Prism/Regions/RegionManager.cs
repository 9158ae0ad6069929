// Stand-in for Prism's Prism.Regions.RegionManager (Prism is not served): the shell adds its regions by name.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prism.Regions
{
    public class RegionManager : IRegionManager
    {
        public RegionManager()
        {
            Regions = new RegionCollection(this);
        }

        public IRegionCollection Regions { get; private set; }

        private sealed class RegionCollection : IRegionCollection
        {
            private readonly RegionManager owner;
            private readonly Dictionary<string, IRegion> regions = new Dictionary<string, IRegion>();

            public RegionCollection(RegionManager owner)
            {
                this.owner = owner;
            }

            public IRegion this[string regionName]
            {
                get
                {
                    if (!regions.TryGetValue(regionName, out IRegion region))
                    {
                        throw new KeyNotFoundException("The region manager does not contain the region " + regionName + ".");
                    }

                    return region;
                }
            }

            public void Add(IRegion region)
            {
                if (region.Name == null)
                {
                    throw new InvalidOperationException("A region needs a name to be added.");
                }

                regions.Add(region.Name, region);
                // Prism sets the manager on every added region; this stub sets it only on its own
                // Region class.
                if (region is Region plain)
                {
                    plain.RegionManager = owner;
                }
            }

            public bool ContainsRegionWithName(string regionName) => regions.ContainsKey(regionName);

            /// <summary>
            /// Prism's Remove also clears the removed region's RegionManager; this stub leaves it
            /// set.
            /// </summary>
            public bool Remove(string regionName) => regions.Remove(regionName);

            public IEnumerator<IRegion> GetEnumerator() => regions.Values.GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}
