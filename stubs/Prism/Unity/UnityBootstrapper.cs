// Stand-in for Prism's Prism.Unity.UnityBootstrapper (Prism is not served); runs on Unity 5.
using System.Windows;
using Prism.Events;
using Prism.Logging;
using Prism.Modularity;
using Unity;
using Unity.Lifetime;

namespace Prism.Unity
{
    /// <summary>
    /// Builds the container, registers Prism's services, fills the module catalog, creates the shell
    /// and initializes the modules, in that order.
    /// </summary>
    public abstract class UnityBootstrapper
    {
        public IUnityContainer Container { get; protected set; }

        public IModuleCatalog ModuleCatalog { get; protected set; }

        public ILoggerFacade Logger { get; protected set; }

        public DependencyObject Shell { get; protected set; }

        public void Run()
        {
            Logger = CreateLogger();
            ModuleCatalog = CreateModuleCatalog();
            ConfigureModuleCatalog();
            Container = CreateContainer();
            ConfigureContainer();
            Shell = CreateShell();
            // Prism attaches the container's region manager to the shell and updates its regions
            // before InitializeShell; this stub does not.
            if (Shell != null)
            {
                InitializeShell();
            }

            InitializeModules();
        }

        protected virtual ILoggerFacade CreateLogger()
        {
            return new TextLogger();
        }

        protected virtual IModuleCatalog CreateModuleCatalog()
        {
            return new ModuleCatalog();
        }

        protected virtual void ConfigureModuleCatalog()
        {
        }

        protected virtual IUnityContainer CreateContainer()
        {
            return new UnityContainer();
        }

        protected virtual void ConfigureContainer()
        {
            // Prism also registers a region manager here, among other services; this stub
            // registers only these four.
            Container.RegisterInstance<ILoggerFacade>(Logger);
            Container.RegisterInstance(ModuleCatalog);
            Container.RegisterType<IEventAggregator, EventAggregator>(new ContainerControlledLifetimeManager());
            Container.RegisterInstance<IModuleManager>(new ModuleManager(ModuleCatalog, type => Container.Resolve(type)));
        }

        protected virtual DependencyObject CreateShell()
        {
            return null;
        }

        protected virtual void InitializeShell()
        {
        }

        protected virtual void InitializeModules()
        {
            Container.Resolve<IModuleManager>().Run();
        }
    }
}
