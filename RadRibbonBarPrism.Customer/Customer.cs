/*
 * Prism module that places a customer ribbon tab in the shared menu region. Its dependencies come
 * from the container through the constructor, and Initialize, which Prism calls after
 * construction, registers the tab.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using RadRibbonBarPrism.Customer.Views;
using RadRibbonBarPrism.Infrastructure.Services;

namespace RadRibbonBarPrism.Customer
{
    public class Customer : IModule
    {
        private readonly IRegionManager regionManager;
        private readonly IUnityContainer unityContainer;
        private readonly IUIMessagesService uiMessagesService;

        public Customer(IRegionManager regionManager, IUnityContainer unityContainer,
                        IUIMessagesService uiMessagesService)
        {
            this.regionManager = regionManager;
            this.unityContainer = unityContainer;
            this.uiMessagesService = uiMessagesService;
        }

        public void Initialize()
        {
            // A factory is registered rather than an instance, so Prism resolves the tab from
            // Unity only when MenuRegion is created.
            this.regionManager.RegisterViewWithRegion("MenuRegion", () => this.unityContainer.Resolve<CustomerMenuView>());
        }
    }
}
