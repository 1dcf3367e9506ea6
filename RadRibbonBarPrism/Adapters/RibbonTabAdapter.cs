/*
 * Mirrors a Prism region onto one RadRibbonTab, forwarding each GroupDefinition that enters or
 * leaves the region's active views to RibbonAdapterHelper and clearing the tab's groups on reset.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Telerik.Windows.Controls;
using RadRibbonBarPrism.Common;

namespace RadRibbonBarPrism.Adapters
{
    public class RibbonTabAdapter : RegionAdapterBase<RadRibbonTab>
    {
        public RibbonTabAdapter(IRegionBehaviorFactory regionBehaviorFactory) : base(regionBehaviorFactory)
        {
        }
 
        protected override void Adapt(IRegion region, RadRibbonTab regionTarget)
        {
            // The tab follows ActiveViews, not Views, so a view only shows once active; Replace or
            // Move actions change nothing.
            region.ActiveViews.CollectionChanged += (sender, args) =>
            {
                switch (args.Action)
                {
                    // Add new items.
                    case NotifyCollectionChangedAction.Add:
                        // A view that is not a GroupDefinition fails the implicit cast here with
                        // InvalidCastException.
                        foreach (GroupDefinition group in args.NewItems)
                        {                            
                            RibbonAdapterHelper.AddGroupDefinition(group, regionTarget);
                        }
                        break;

                    // Remove items.
                    case NotifyCollectionChangedAction.Remove:
                        foreach (GroupDefinition group in args.OldItems)
                        {
                            RibbonAdapterHelper.RemoveGroupDefinition(group, regionTarget);
                        }
                        break;

                    // Clear the tab.
                    case NotifyCollectionChangedAction.Reset:
                        // With no item list in a Reset, the whole tab is emptied.
                        regionTarget.Items.Clear();
                        break;
                }
            };
        }

        protected override IRegion CreateRegion()
        {
            // AllActiveRegion makes each view active as soon as it is added, so region additions
            // reach the Add branch.
            return new AllActiveRegion();
        }
      
    }
}
