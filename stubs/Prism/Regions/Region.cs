// Stand-in for Prism's Prism.Regions.Region (Prism is not served): keeps its views in a list.
using System;
using System.Collections.Generic;

namespace Prism.Regions
{
    public class Region : IRegion
    {
        private readonly List<object> views = new List<object>();
        private readonly List<object> activeViews = new List<object>();

        public string Name { get; set; }

        public IRegionManager RegionManager { get; set; }

        public IEnumerable<object> Views => views.AsReadOnly();

        public IEnumerable<object> ActiveViews => activeViews.AsReadOnly();

        /// <summary>
        /// Adding a view that is already there throws, as in Prism.
        /// </summary>
        public IRegionManager Add(object view)
        {
            if (view == null)
            {
                throw new ArgumentNullException(nameof(view));
            }

            if (views.Contains(view))
            {
                throw new InvalidOperationException("The view is already in the region " + Name + ".");
            }

            views.Add(view);
            return RegionManager;
        }

        public void Remove(object view)
        {
            if (!views.Remove(view))
            {
                throw new ArgumentException("The view is not in the region " + Name + ".", nameof(view));
            }

            activeViews.Remove(view);
        }

        public void Activate(object view)
        {
            if (!views.Contains(view))
            {
                throw new ArgumentException("The view is not in the region " + Name + ".", nameof(view));
            }

            if (!activeViews.Contains(view))
            {
                activeViews.Add(view);
            }
        }

        /// <summary>
        /// Prism's Deactivate throws an ArgumentException for a view not in the region; this stub
        /// ignores such a view.
        /// </summary>
        public void Deactivate(object view)
        {
            activeViews.Remove(view);
        }
    }
}
