// Stand-in for Prism (not served): the region manager, and the attached RegionName property that
// turns a control into a region.
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Prism.Regions
{
    public class RegionManager : IRegionManager
    {
        /// <summary>
        /// Setting it on a control creates the control's region at once, through the adapter mapped
        /// to its type, and registers it with the region manager that the service locator gives.
        /// </summary>
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(OnRegionNameChanged));

        private readonly Dictionary<string, List<Func<object>>> registeredViews = new Dictionary<string, List<Func<object>>>();
        private readonly RegionCollection regions;

        public RegionManager()
        {
            regions = new RegionCollection(this);
        }

        public IRegionCollection Regions
        {
            get { return regions; }
        }

        public static void SetRegionName(DependencyObject regionTarget, string regionName)
        {
            regionTarget.SetValue(RegionNameProperty, regionName);
        }

        public IRegionManager AddToRegion(string regionName, object view)
        {
            Regions[regionName].Add(view, null);
            return this;
        }

        public IRegionManager RegisterViewWithRegion(string regionName, Func<object> getContentDelegate)
        {
            List<Func<object>> views;
            if (!registeredViews.TryGetValue(regionName, out views))
                registeredViews[regionName] = views = new List<Func<object>>();
            views.Add(getContentDelegate);
            if (Regions.ContainsRegionWithName(regionName))
                Regions[regionName].Add(getContentDelegate(), null);
            return this;
        }

        private static void OnRegionNameChanged(DependencyObject regionTarget, DependencyPropertyChangedEventArgs e)
        {
            IRegionAdapter adapter = ServiceLocator.Current.GetInstance<RegionAdapterMappings>().GetMapping(regionTarget.GetType());
            IRegion region = adapter.Initialize(regionTarget, (string)e.NewValue);
            ServiceLocator.Current.GetInstance<IRegionManager>().Regions.Add(region);
        }

        private class RegionCollection : IRegionCollection
        {
            private readonly Dictionary<string, IRegion> regions = new Dictionary<string, IRegion>();
            private readonly RegionManager regionManager;

            public RegionCollection(RegionManager regionManager)
            {
                this.regionManager = regionManager;
            }

            public IRegion this[string regionName]
            {
                get { return regions[regionName]; }
            }

            public bool ContainsRegionWithName(string regionName)
            {
                return regions.ContainsKey(regionName);
            }

            /// <summary>
            /// Registers the region and adds to it the views registered for its name.
            /// </summary>
            public void Add(IRegion region)
            {
                regions.Add(region.Name, region);
                List<Func<object>> views;
                if (regionManager.registeredViews.TryGetValue(region.Name, out views))
                    foreach (var getContent in views)
                        region.Add(getContent(), null);
            }
        }
    }
}
