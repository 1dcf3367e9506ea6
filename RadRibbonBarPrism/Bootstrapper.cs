/*
 * Sets up the application by hand. It makes a Unity container the static service locator,
 * registers shared services, and maps region adapters so ribbons, ribbon tabs, content controls
 * and items controls can host regions. It then resolves Shell into a new main window and shows it.
 * Finally it resolves each module type from the container and initializes the modules in array
 * order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using RadRibbonBarPrism.Adapters;
using RadRibbonBarPrism.Infrastructure.Services;
using RadRibbonBarPrism.Services;
using Telerik.Windows.Controls;

namespace RadRibbonBarPrism
{
    /// <summary>
    /// Fills the container, maps the region adapters, shows the shell in a window and initializes
    /// the modules in order.
    /// </summary>
    public class Bootstrapper
    {
        /// <summary>
        /// Modules are built through the container, so their constructor parameters are filled from
        /// the registrations made in Run.
        /// </summary>
        private static readonly Type[] ModuleTypes =
        {
            typeof(ModuleA.ModuleA),
            typeof(ModuleB.ModuleB),
            typeof(Administration.Administration),
            typeof(Operations.Operations),
            typeof(Customer.Customer)
        };

        public void Run()
        {
            IUnityContainer container = new UnityContainer();
            var serviceLocator = new UnityServiceLocator(container);
            // From here on, ServiceLocator.Current resolves from this container.
            ServiceLocator.SetLocatorProvider(() => serviceLocator);

            // Each RegisterInstance call makes every resolve return that one object.
            container.RegisterInstance<IRegionManager>(new RegionManager());
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IUIMessagesService>(new UIMessagesService());
            // RegisterType creates a new RegionBehaviorFactory at each resolve, including for the
            // adapters resolved below.
            container.RegisterType<IRegionBehaviorFactory, RegionBehaviorFactory>();

            var mappings = new RegionAdapterMappings();
            // The mappings object is registered before it is filled, so anything that resolves
            // RegionAdapterMappings gets the instance populated below.
            container.RegisterInstance(mappings);
            mappings.RegisterMapping(typeof(RadRibbonBar), container.Resolve<RibbonAdapter>());
            mappings.RegisterMapping(typeof(RadRibbonTab), container.Resolve<RibbonTabAdapter>());
            mappings.RegisterMapping(typeof(ContentControl), container.Resolve<ContentControlRegionAdapter>());
            // GetMapping checks a control's own type and then its base types. Subclasses of
            // ContentControl or ItemsControl therefore fall back to these adapters, while
            // RadRibbonBar and RadRibbonTab get their own.
            mappings.RegisterMapping(typeof(ItemsControl), container.Resolve<ItemsControlRegionAdapter>());

            var window = new Window { Title = "RadRibbonBarPrism", Content = container.Resolve<Shell>() };
            Application.Current.MainWindow = window;
            // The window is shown before any module initializes.
            window.Show();

            // ModuleB adds a group to the region that ModuleA's tab creates, so ModuleA comes first.
            foreach (Type moduleType in ModuleTypes)
            {
                ((IModule)container.Resolve(moduleType)).Initialize();
            }
        }
    }
}
