/*
 * Builds ribbon content as plain definition objects when Prism initializes the module and hands
 * them to named regions through the injected region manager. A standalone group with one action
 * goes to the ModuleANavigationMenu region, and a full module definition holding one group, a
 * parent action and two sub-actions goes to NavigationMenu. Every command only shows a message
 * box.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using RadRibbonBarPrism.Common;
using System.Windows;

namespace RadRibbonBarPrism.ModuleB
{
    public class ModuleB : IModule
    {
        /// <summary>
        /// A null region manager is rejected here, so Initialize calls AddToRegion without checking
        /// it again.
        /// </summary>
        public ModuleB(IRegionManager regionManager)
        {
            if (regionManager == null)
            {
                throw new ArgumentNullException("regionManager");
            } 
            this.RegionManager=regionManager;
        }
        /// <summary>
        /// Because the setter is public, Initialize uses whatever manager is assigned when it runs,
        /// not necessarily the one passed in.
        /// </summary>
        public IRegionManager RegionManager { get; set; }

        #region IModule Members

        public void Initialize()
        {
            GroupDefinition anotherGroup = new GroupDefinition();
            anotherGroup.GroupName = "Module AB Group";

            ActionDefinition actionDef = new ActionDefinition();
            actionDef.Name = "Click Me";
            actionDef.Command = new DelegateCommand<object>(o => MessageBox.Show("Module AB Command Executed"));
            anotherGroup.ActionDefinitions.Add(actionDef);
            // This group is added to the region directly, without a ModuleDefinition wrapped
            // around it.
            RegionManager.AddToRegion(Regions.ModuleANavigationMenu, anotherGroup);

            ModuleDefinition moduleDef = new ModuleDefinition();
            moduleDef.ModuleName = "Module B";

            GroupDefinition groupDef = new GroupDefinition();
            groupDef.GroupName = "Module B Group";
            moduleDef.GroupDefinitions.Add(groupDef);

            ActionDefinition actionDef2 = new ActionDefinition();
            actionDef2.Name = "Click Me";
            actionDef2.Command = new DelegateCommand<object>(o => MessageBox.Show("I'm a split button"));
            groupDef.ActionDefinitions.Add(actionDef2);

            ActionDefinition actionDef2SubAction = new ActionDefinition();
            actionDef2SubAction.Name = "I'm sub action 1, click Me";
            actionDef2SubAction.Command = new DelegateCommand<object>(o => MessageBox.Show("Module B Sub Command 1 Executed"));
            // Sub-actions hang off actionDef2 rather than off the group, while actionDef2 keeps
            // its own command.
            actionDef2.SubActions.Add(actionDef2SubAction);
            ActionDefinition actionDef3 = new ActionDefinition();
            actionDef3.Name = "I'm sub action 2, click Me";
            actionDef3.Command = new DelegateCommand<object>(o => MessageBox.Show("Module B Sub Command 2 Executed"));
            actionDef2.SubActions.Add(actionDef3);

            // The module definition is added only after its groups, actions and sub-actions are
            // all attached.
            RegionManager.AddToRegion(Regions.NavigationMenu, moduleDef);
        }
        #endregion

    }
}
