/*
 * Ribbon tab code-behind that loads its markup, then makes the injected operations menu view model
 * its data context for the markup's bindings.
 */
using Csla;
using Csla.Xaml;
using RadRibbonBarPrism.Operations.ViewModels;
using Telerik.Windows.Controls;

namespace RadRibbonBarPrism.Operations.Views
{
    public partial class OperationsMenuView : RadRibbonTab
    {
        public OperationsMenuView(OperationsMenuViewModel operationsMenuViewModel)
        {
            this.InitializeComponent();

            this.ViewModel = operationsMenuViewModel;
        }

        public OperationsMenuViewModel ViewModel { set { this.DataContext = value; } }
    }
}
