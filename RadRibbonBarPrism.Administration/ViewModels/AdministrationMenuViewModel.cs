/*
 * The two public handlers have the CSLA Xaml Execute signature, so a trigger in markup can call
 * them. Each one passes a view type and a key to ShowView, and ShowView does all of the region
 * work.
 */
using Csla.Xaml;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using RadRibbonBarPrism.Administration.Views;

namespace RadRibbonBarPrism.Administration.ViewModels
{
    /// <summary>
    /// Opens the administration screens in MainRegion, one view per key: opening a screen again
    /// activates the view that is there.
    /// </summary>
    public class AdministrationMenuViewModel
    {
        /// <summary>
        /// Supplied by the container, which resolves MainRegion by name on each call to ShowView.
        /// </summary>
        private readonly IRegionManager regionManager;

        public AdministrationMenuViewModel(IRegionManager regionManager)
        {
            this.regionManager = regionManager;
        }

        public void ShowHolidays(object sender, ExecuteEventArgs e)
        {
            ShowView<HolidayListView>("/Administration/Holiday/HolidayListView");
        }

        public void ShowHolidayDescriptions(object sender, ExecuteEventArgs e)
        {
            ShowView<HolidayDescriptionListView>("/Administration/Holiday/HolidayDescriptionListView");
        }

        private void ShowView<T>(string viewKey)
        {
            IRegion region = regionManager.Regions["MainRegion"];
            // The key is also the name the view was added under, so a second call with the same
            // key finds that view and skips creating one.
            object view = region.GetView(viewKey);
            if (view == null)
            {
                // The same key is passed as the instance name that the service locator resolves.
                view = ServiceLocator.Current.GetInstance<T>(viewKey);
                region.Add(view, viewKey);
            }
            region.Activate(view);
        }
    }
}
