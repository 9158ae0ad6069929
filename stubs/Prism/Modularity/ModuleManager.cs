// Stand-in for Prism's Prism.Modularity.ModuleManager (Prism is not served).
using System;

namespace Prism.Modularity
{
    /// <summary>
    /// Creates each module of the catalog through the given factory (the container) and initializes it,
    /// in catalog order.
    /// </summary>
    public class ModuleManager : IModuleManager
    {
        private readonly IModuleCatalog moduleCatalog;
        private readonly Func<Type, object> createModule;

        public ModuleManager(IModuleCatalog moduleCatalog, Func<Type, object> createModule)
        {
            this.moduleCatalog = moduleCatalog ?? throw new ArgumentNullException(nameof(moduleCatalog));
            this.createModule = createModule ?? throw new ArgumentNullException(nameof(createModule));
        }

        public void Run()
        {
            foreach (ModuleInfo moduleInfo in moduleCatalog.Modules)
            {
                Type moduleType = Type.GetType(moduleInfo.ModuleType, true);
                var module = (IModule)createModule(moduleType);
                module.Initialize();
            }
        }
    }
}
