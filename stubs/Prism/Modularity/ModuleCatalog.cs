// Stand-in for Prism's Prism.Modularity.ModuleCatalog (Prism is not served).
using System;
using System.Collections.Generic;

namespace Prism.Modularity
{
    /// <summary>
    /// Modules in the order they were added; that order is the initialization order.
    /// </summary>
    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<ModuleInfo> modules = new List<ModuleInfo>();

        public IEnumerable<ModuleInfo> Modules => modules;

        public virtual void AddModule(ModuleInfo moduleInfo)
        {
            modules.Add(moduleInfo ?? throw new ArgumentNullException(nameof(moduleInfo)));
        }

        public ModuleCatalog AddModule(Type moduleType)
        {
            AddModule(new ModuleInfo(moduleType.Name, moduleType.AssemblyQualifiedName));
            return this;
        }
    }
}
