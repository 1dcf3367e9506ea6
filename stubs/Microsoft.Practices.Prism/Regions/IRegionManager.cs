// Stand-in for Prism (not served): the regions of the shell by name.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        /// <summary>
        /// Adds the view to the region of that name, which must exist.
        /// </summary>
        IRegionManager AddToRegion(string regionName, object view);

        /// <summary>
        /// Adds the view that the delegate gives to the region of that name: now, if the region
        /// exists, or else when it is created.
        /// </summary>
        IRegionManager RegisterViewWithRegion(string regionName, Func<object> getContentDelegate);
    }
}
