// Stand-in for Prism's Prism.Regions.IRegion (Prism is not served): written for the tool manager's workspace module.
using System.Collections.Generic;

namespace Prism.Regions
{
    /// <summary>
    /// A named place of the shell that holds views; one of them may be active.
    /// </summary>
    public interface IRegion
    {
        string Name { get; set; }

        IEnumerable<object> Views { get; }

        IEnumerable<object> ActiveViews { get; }

        IRegionManager Add(object view);

        void Remove(object view);

        void Activate(object view);

        void Deactivate(object view);
    }
}
