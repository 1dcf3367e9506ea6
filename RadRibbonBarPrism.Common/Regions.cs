namespace RadRibbonBarPrism.Common
{
    /// <summary>
    /// Hosts the region names used in the different views
    /// </summary>
    public static class Regions
    {
        /// <summary>
        /// NavigationMenu Region Name
        /// </summary>
        public const string NavigationMenu = "NavigationMenu";

        /// <summary>
        /// ModuleA's NavigationMenu Region Name
        /// </summary>
        public const string ModuleANavigationMenu = "ModuleANavigationMenu";
    }
}
