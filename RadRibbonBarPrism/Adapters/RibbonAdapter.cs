/*
 * Keeps a RadRibbonBar in step with a Prism region, passing each ModuleDefinition added to or
 * removed from the region's active views to RibbonAdapterHelper and emptying the ribbon on reset.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Telerik.Windows.Controls;
using RadRibbonBarPrism.Common;

namespace RadRibbonBarPrism.Adapters
{
    public class RibbonAdapter : RegionAdapterBase<RadRibbonBar>
    {
        public RibbonAdapter(IRegionBehaviorFactory regionBehaviorFactory) : base(regionBehaviorFactory)
        {
        }

        protected override void Adapt(IRegion region, RadRibbonBar regionTarget)
        {
            // Only Add, Remove and Reset change the ribbon; Replace or Move actions pass through
            // with no change.
            region.ActiveViews.CollectionChanged += (sender, args) =>
                {
                    switch (args.Action)
                    {
                        // Add new items.
                        case NotifyCollectionChangedAction.Add:
                            // The typed foreach casts each item, so a view that is not a
                            // ModuleDefinition throws InvalidCastException.
                            foreach (ModuleDefinition module in args.NewItems)
                            {                               
                                RibbonAdapterHelper.AddModuleDefinition(module, regionTarget);
                            }
                            break;

                        // Remove items.
                        case NotifyCollectionChangedAction.Remove:
                            foreach (ModuleDefinition module in args.OldItems)
                            {
                                RibbonAdapterHelper.RemoveModuleDefinition(module, regionTarget);
                            }
                            break;

                        // Clear the ribbon.
                        case NotifyCollectionChangedAction.Reset:
                            // Reset gives no item list, so all ribbon items go, even ones not
                            // added through this region.
                            regionTarget.Items.Clear();
                            break;
                    }
                };

        }

        protected override IRegion CreateRegion()
        {
            // In an AllActiveRegion every added view is active at once, so adding one raises Add
            // above.
            return new AllActiveRegion();
        }
    }
}
