/*
 * Routes ribbon menu clicks to views shown in the Prism region named "MainRegion". MenuItemClick
 * reads a view path from the CSLA command parameter, the string ShowView maps each known path to a
 * view type, and the generic ShowView looks that view up in the region by its path. A view already
 * in the region is reused and only activated if it is not already active. Otherwise a new instance
 * is resolved from the service locator under the path as its name, then added and activated.
 * Regions are found through the region manager passed to the constructor.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;

using RadRibbonBarPrism.Infrastructure;
using RadRibbonBarPrism.Operations.Views;
using Csla.Xaml;

namespace RadRibbonBarPrism.Operations.ViewModels
{
    public class OperationsMenuViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private IEventAggregator eventAggregator;
        private IRegionManager regionManager;

        private IRegion mainRegion = null;

        public OperationsMenuViewModel(IRegionManager regionManager, IEventAggregator eventAggregator)
        {
            this.regionManager = regionManager;
            this.eventAggregator = eventAggregator;
        }

        /// <summary>
        /// The method parameter holds a path such as "/Operations/Product/Product/ProductListView";
        /// it is written to debug output and passed on as a string.
        /// </summary>
        public void MenuItemClick(object sender, ExecuteEventArgs evt)
        {
            System.Diagnostics.Debug.WriteLine("OperationsMenuItemClick parameter: " + evt.MethodParameter);
            ShowView(evt.MethodParameter.ToString());
        }

        private void ShowView(string viewname)
        {
            // Every known path targets "MainRegion"; paths not listed fall through the switch and
            // nothing is shown.
            switch (viewname)
            {
                case "/Operations/Product/Product/ProductListView":
                    ShowView<ProductListView>("MainRegion", viewname);
                    break;
                case "/Operations/Product/ProductType/ProductTypeListView":
                    ShowView<ProductTypeListView>("MainRegion", viewname);
                    break;
                case "/Operations/Product/TaxProduct/TaxProductListView":
                    ShowView<TaxProductListView>("MainRegion", viewname);
                    break;
                case "/Operations/ProfitCenter/MajorProfitCenter/MajorProfitCenterListView":
                    ShowView<MajorProfitCenterListView>("MainRegion", viewname);
                    break;
                case "/Operations/ProfitCenter/ProfitCenter/ProfitCenterListView":
                    ShowView<ProfitCenterListView>("MainRegion", viewname);
                    break;
            }
        }

        private void ShowView<T>(string regionKey, string viewKey)
        {
            IRegion region = this.GetRegion(regionKey);
	
            // The path doubles as the view's name in the region, so a second click on the same
            // menu item finds the earlier instance here instead of building another.
            object content = region.GetView (viewKey);
	
            if (content == null)
            {
                // Resolved by the path as its name, then added under that same name so the GetView
                // lookup above finds it on later clicks.
                content = ServiceLocator.Current.GetInstance<T>(viewKey);
                region.Add(content, viewKey);
                region.Activate(content);
            }
            else if (!region.ActiveViews.Contains(content))
                region.Activate(content);
        }

        /// <summary>
        /// Only "MainRegion" is recognized; any other name returns null.
        /// </summary>
        private IRegion GetRegion(string regionName)
        {
            switch (regionName)
            {
                case "MainRegion":
                    return GetRegion(mainRegion, regionName);
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Returns the given region when it is set; otherwise asks the region manager, and returns
        /// null when there is no region manager or no region with that name.
        /// </summary>
        private IRegion GetRegion(IRegion region, string regionName)
        {
            if (region != null)
                return region;
            else if (regionManager != null && regionManager.Regions.ContainsRegionWithName(regionName))
            {
                region = regionManager.Regions[regionName];
                return region;
            }

            return null;
        }
    }
}
