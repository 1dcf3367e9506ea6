/*
 * Code-behind for an empty customer work view; the constructor only loads its XAML grid.
 */
using System.Windows.Controls;

namespace RadRibbonBarPrism.Customer.Views
{
    public partial class CustomerWorkView : UserControl
    {
        public CustomerWorkView()
        {
            this.InitializeComponent();
        }
    }
}
