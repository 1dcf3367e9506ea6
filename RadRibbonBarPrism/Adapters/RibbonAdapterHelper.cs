/*
 * Turns module, group and action definitions into Telerik ribbon controls and removes them again.
 * A module becomes a RadRibbonTab that holds one RadRibbonGroup per group definition. Each action
 * becomes a large button, or a split button whose drop-down menu is filled recursively from its
 * sub actions. Every created tab and group keeps its definition as DataContext. Removal finds the
 * control by comparing that DataContext by reference, so it works only with controls built by
 * these Add methods.
 */
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;

using RadRibbonBarPrism.Common;
using Microsoft.Practices.Prism.Regions;
using System.Collections.Generic;
using System.Linq;
using System;

namespace RadRibbonBarPrism.Adapters
{
    internal static class RibbonAdapterHelper
    {
        public static void RemoveModuleDefinition(ModuleDefinition module, RadRibbonBar regionTarget)
        {
            // The typed range variable casts every item to RadRibbonTab, so any other item type
            // throws InvalidCastException. Single throws InvalidOperationException when no tab, or
            // more than one, holds this module. The == compares object references, not module
            // contents.
            var t = (from RadRibbonTab o in regionTarget.Items
                     where o.DataContext == module
                     select o).Single();
            regionTarget.Items.Remove(t);
        }

        public static void AddModuleDefinition(ModuleDefinition module, RadRibbonBar regionTarget)
        {
            var tab = new RadRibbonTab();
            tab.DataContext = module;
            // The binding has no Source, so it reads ModuleName from the tab's DataContext, the
            // module set above.
            tab.SetBinding(RadRibbonTab.HeaderProperty, new Binding("ModuleName"));
            if (!string.IsNullOrEmpty(module.RegionName))
            {
                // A null or empty name leaves the tab a plain tab. Otherwise the tab becomes a
                // named region, which Bootstrapper maps to RibbonTabAdapter, so other modules can
                // add groups to it.
                RegionManager.SetRegionName(tab, module.RegionName);
            }
        
            foreach (var group in module.GroupDefinitions)
            {
                AddGroupDefinition(group, tab);
            }

            // The tab is added only after all its groups are built.
            regionTarget.Items.Add(tab);
        }

        public static void RemoveGroupDefinition(GroupDefinition groupDefinition, RadRibbonTab regionTarget)
        {
           // The same cast and Single rules as RemoveModuleDefinition apply here, with groups
           // matched by their GroupDefinition.
           var t = ( from RadRibbonGroup o in regionTarget.Items
                        where o.DataContext == groupDefinition
                              select o).Single();
                        regionTarget.Items.Remove(t);
      
        }
        public static void AddGroupDefinition(GroupDefinition groupDefinition, RadRibbonTab regionTarget)
        {
            var newRibbonGroup = new RadRibbonGroup();
            newRibbonGroup.DataContext = groupDefinition;
            newRibbonGroup.SetBinding(RadRibbonGroup.HeaderProperty, new Binding("GroupName"));
            
            // load the actions

            foreach (var action in groupDefinition.ActionDefinitions)
            {
                // if there are no sub actions assume a button is the child
                if (action.SubActions.Count <= 0)
                {
                    var button = new RadRibbonButton();
                    button.DataContext = action;
                    button.SetBinding(RadRibbonButton.TextProperty, new Binding("Name"));
                    button.SetBinding(RadRibbonButton.LargeImageProperty, new Binding("Image"));
                    // Command is assigned once, not bound, so a later change to action.Command
                    // does not reach the button.
                    button.Command = action.Command;
                    button.Size = RibbonBar.ButtonSize.Large;
                    newRibbonGroup.Items.Add(button);
                }
                else // create a split button to hold the sub actions
                {
                    var splitButton = new RadRibbonSplitButton();
                    splitButton.DataContext = action;
                    splitButton.SetBinding(RadRibbonSplitButton.TextProperty, new Binding("Name"));
                    splitButton.SetBinding(RadRibbonSplitButton.LargeImageProperty, new Binding("Image"));
                    // Clicking the main part of the split button runs the parent action's own
                    // command. The sub actions are reached only through the drop-down.
                    splitButton.Command = action.Command;
                    splitButton.Size = RibbonBar.ButtonSize.Large;
                    var subMenu = new RadContextMenu();
                    splitButton.DropDownContent = subMenu;
                    // Nesting can go any depth, for example Print with sub actions Preview and
                    // Setup, where Setup holds Page. This gives menu items Preview and Setup, with
                    // Page nested under Setup.
                    LoadSubActions(subMenu.Items, action.SubActions);
                    newRibbonGroup.Items.Add(splitButton);
                }
            }
            regionTarget.Items.Add(newRibbonGroup);
        } 
       
        // load the sub actions by adding them to the item collection
        private static void LoadSubActions(ItemCollection itemCollection, IEnumerable<ActionDefinition> actions)
        {
            // Each level calls itself for its own SubActions. An empty SubActions adds nothing,
            // which ends the recursion.
            foreach (var subAction in actions)
            {
                var item = new RadMenuItem();
                // Unlike the buttons, these values are copied rather than bound, and no
                // DataContext is set. A later change to a sub action's name, command or image is
                // not shown.
                item.Header = subAction.Name;
                item.Command = subAction.Command;
                item.Icon = subAction.Image;
                // Children are filled in before the item joins its parent collection.
                LoadSubActions (item.Items, subAction.SubActions);
                itemCollection.Add(item);
            }
        }
    }
}
