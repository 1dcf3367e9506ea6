using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;
using RadRibbonBarPrism.Common;

namespace RadRibbonBarPrism.ModuleA
{
    public class ModuleA : IModule
    {
        private IRegionManager _regionManager;
        public ModuleA(IRegionManager regionManager)
        {
            if (regionManager == null)
                throw new ArgumentNullException("regionManager");
            this.RegionManager = regionManager;
        }

        #region IModule Members

        public IRegionManager RegionManager
        {
            get { return this._regionManager; }
            set { this._regionManager = value; }
        }

        public void Initialize()
        {
            ModuleDefinition moduleDefinition = new ModuleDefinition();
            moduleDefinition.ModuleName = "Module A";
            //this is the navigation menu that a menu group should be placed in.
            moduleDefinition.RegionName = Regions.ModuleANavigationMenu; 

            GroupDefinition moduleGroupDefinition = new GroupDefinition();
            moduleGroupDefinition.GroupName = "Module A Group";

            //you can add many groups to the moduleDefinition.GroupDefinitions

            ActionDefinition actionDefinition = new ActionDefinition();
            actionDefinition.Name = "Click Me";
            actionDefinition.Command = new DelegateCommand<object>(o => System.Windows.MessageBox.Show("Module A Command Executed"));

            //you can add many actions to the group definition
            moduleGroupDefinition.ActionDefinitions.Add(actionDefinition); 

            moduleDefinition.GroupDefinitions.Add(moduleGroupDefinition);  

            RegionManager.AddToRegion(Regions.NavigationMenu, moduleDefinition); //adds the definitions to the region
           
        }

        #endregion
        
    }
}
