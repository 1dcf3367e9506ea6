/*
 * Prism module that, once initialized, registers the operations ribbon tab with the region named
 * MenuRegion, where Unity builds the tab and its injected view model on demand.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using RadRibbonBarPrism.Infrastructure.Services;
using RadRibbonBarPrism.Operations.Views;

namespace RadRibbonBarPrism.Operations
{
    public class Operations : IModule
    {
        private readonly IRegionManager regionManager;
        private readonly IUnityContainer unityContainer;
        private readonly IUIMessagesService uiMessagesService;

        public Operations(IRegionManager regionManager, IUnityContainer unityContainer, IUIMessagesService uiMessagesService)
        {
            this.regionManager = regionManager;
            this.unityContainer = unityContainer;
            this.uiMessagesService = uiMessagesService;
        }

        /// <summary>
        /// The factory lambda defers resolution, so the container creates the view only when the
        /// region requests it.
        /// </summary>
        public void Initialize()
        {
            //  Register view as a region presenter
            regionManager.RegisterViewWithRegion("MenuRegion", () => this.unityContainer.Resolve<OperationsMenuView>());
        }
    }
}
