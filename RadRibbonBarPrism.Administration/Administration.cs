/*
 * Prism module whose Initialize adds the administration menu tab to the "MenuRegion" region, while
 * the constructor only stores the services that Unity injects.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using RadRibbonBarPrism.Administration.Views;
using RadRibbonBarPrism.Infrastructure.Services;

namespace RadRibbonBarPrism.Administration
{
    /// <summary>
    /// Registers the administration menu tab with the menu region
    /// </summary>
    public class Administration : IModule
    {
        private readonly IRegionManager regionManager;
        private readonly IUnityContainer unityContainer;
        private readonly IUIMessagesService uiMessagesService;

        public Administration(IRegionManager regionManager, IUnityContainer unityContainer, IUIMessagesService uiMessagesService) {
            
            this.regionManager = regionManager;
            this.unityContainer = unityContainer;
            this.uiMessagesService = uiMessagesService;
        }

        public void Initialize() {

			// The lambda defers creation: Prism calls it when the region needs the view, and Unity
			// then builds AdministrationMenuView and supplies its view model constructor argument.
			this.regionManager.RegisterViewWithRegion("MenuRegion", () => this.unityContainer.Resolve<AdministrationMenuView>());
		}

    }
}
