/*
 * Builds the Unity container and main window in the order Prism's UnityBootstrapper.Run imposes:
 * container configuration, shell creation, shell initialization, then module initialization.
 * Services that share one instance are registered as container-controlled, and those that must be
 * new on each resolve as transient. The window receives its view model only after modules are
 * initialized.
 */
using System.Windows;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.Services;
using MD_CD_PST_Rename.ViewModels;
using MD_CD_PST_Rename.Views;
using Unity; using Unity.Lifetime;
using Prism.Modularity;
using Prism.Unity;
using ModelessDialogTabs;

namespace MD_CD_PST_Rename
{
    public class MD_CD_PST_RenameBootstrapper : UnityBootstrapper
    {
        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            // ContainerControlledLifetimeManager makes the container hand out one shared instance
            // for each of these interfaces. The transient registrations below produce a new object
            // on every resolve.
            Container.RegisterType<IZippingService, ZippingService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IPostTextFixUpService, PostTextFixUpService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IFileUpdaterService, FileUpdaterService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IHelpBrowser, HelpBrowser>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IFileValidationService, FileValidationService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ILogReadWriteService, LogReadWriteService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IFolderBrowserService, FolderBrowserService>(new TransientLifetimeManager());
            Container.RegisterType<IRegistryConfigService, RegistryConfigService>(new TransientLifetimeManager());
            Container.RegisterInstance<IMessageBoxService>(new MessageBoxService());
            // This must follow the IMessageBoxService registration, because the AppConfigService
            // constructor receives the instance resolved from it here.
            Container.RegisterInstance<IAppConfigService>(new AppConfigService(Container.Resolve<IMessageBoxService>()));
            Container.RegisterType<ConfigurationViewModel>(new TransientLifetimeManager());
            Container.RegisterType<LogViewModel>(new TransientLifetimeManager());
            // Registered as a single shared instance, so the view model set as DataContext later
            // is the same object that any other resolver receives.
            Container.RegisterType<MD_CD_PST_RenameViewModel>(new ContainerControlledLifetimeManager());
        }

        protected override DependencyObject CreateShell()
        {
            var view = Container.Resolve<MD_CD_PST_RenameView>();
            // CreateShell returns the window it assigns here, so the MainWindow checks in the
            // later steps find it.
            Application.Current.MainWindow = view;

            var dirtgraph = new ModelessDialogTabs.ModelessDialogTabs(view);
            return Application.Current.MainWindow;
        }

        protected override void InitializeShell()
        {
            if (Application.Current.MainWindow != null)
            {
                Application.Current.MainWindow.Show();
            }
            else
            {
                var msgBox = Container.Resolve<IMessageBoxService>();
                msgBox.ShowError("The main window was not found.");
            }
        }

        protected override void InitializeModules()
        {
            // This runs before base.InitializeModules and before the view model is resolved, so
            // code in both of those steps executes after the defaults are set.
            ConfigData.InitDefaults();
            base.InitializeModules();
            DoPostModuleInitializationSetup();
        }

        protected virtual void DoPostModuleInitializationSetup()
        {
            if (Application.Current.MainWindow != null)
            {
                Application.Current.MainWindow.DataContext = Container.Resolve<MD_CD_PST_RenameViewModel>();
            }
            else
            {
                var msgBox = Container.Resolve<IMessageBoxService>();
                msgBox.ShowError("The main window was not found.");
            }
        }
    }
}    
