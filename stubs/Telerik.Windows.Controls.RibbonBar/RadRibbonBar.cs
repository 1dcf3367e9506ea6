// Stand-in for the Telerik ribbon controls (not served): the ribbon, a tab control of ribbon tabs.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadRibbonBar : TabControl
    {
        /// <summary>
        /// A ribbon tab is shown in a tab item whose header is the ribbon tab's header.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element != item && item is RadRibbonTab)
                ((TabItem)element).SetBinding(HeaderedContentControl.HeaderProperty,
                    new Binding("Header") { Source = item });
        }
    }

    /// <summary>
    /// A tab of the ribbon: a header, and groups as its items.
    /// </summary>
    public class RadRibbonTab : HeaderedItemsControl
    {
        static RadRibbonTab()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonTab), new FrameworkPropertyMetadata(typeof(RadRibbonTab)));
        }
    }

    /// <summary>
    /// A group of a ribbon tab: a header, and buttons or other controls as its items.
    /// </summary>
    public class RadRibbonGroup : HeaderedItemsControl
    {
        static RadRibbonGroup()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonGroup), new FrameworkPropertyMetadata(typeof(RadRibbonGroup)));
        }
    }
}
