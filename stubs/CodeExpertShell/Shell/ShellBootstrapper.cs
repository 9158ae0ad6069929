// Part of the shell program stand-in: the Prism bootstrapper that registers the shell's services and
// loads the interprocess module.
using CodeExpert.Interprocess;
using Machine.Services.MachineManagement;
using Prism.Modularity;
using Prism.Unity;
using QualeRa.Infrastructure.Services;
using Unity;
using Unity.Lifetime;

namespace CodeExpert.Shell
{
    internal class ShellBootstrapper : UnityBootstrapper
    {
        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            Container.RegisterType<IActiveMachineManager, ActiveMachineManager>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IMessageBoxService, ConsoleMessageBoxService>(new ContainerControlledLifetimeManager());
        }

        protected override void ConfigureModuleCatalog()
        {
            ((ModuleCatalog)ModuleCatalog).AddModule(typeof(ModuleCodeExpertInterprocess));
        }
    }
}
