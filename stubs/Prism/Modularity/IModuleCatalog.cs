// Stand-in for Prism's Prism.Modularity.IModuleCatalog (Prism is not served).
using System.Collections.Generic;

namespace Prism.Modularity
{
    public interface IModuleCatalog
    {
        IEnumerable<ModuleInfo> Modules { get; }

        void AddModule(ModuleInfo moduleInfo);
    }
}
