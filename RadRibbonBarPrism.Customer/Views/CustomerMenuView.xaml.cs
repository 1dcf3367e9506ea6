/*
 * Code-behind for the customer ribbon tab; the constructor loads its XAML, which is still empty.
 */
using Telerik.Windows.Controls;

namespace RadRibbonBarPrism.Customer.Views
{
    public partial class CustomerMenuView : RadRibbonTab
    {
        public CustomerMenuView()
        {
            InitializeComponent();
        }
    }
}
