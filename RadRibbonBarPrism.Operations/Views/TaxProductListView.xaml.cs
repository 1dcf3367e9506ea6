/*
 * Code-behind for a tax product list with an edit panel. On construction it requests the list and
 * binds the result, or shows the error in a message box. Each time a TaxProductInfo is selected,
 * the edit panel gets a fresh TaxProductEditViewModel for that item's Id.
 */
using System.Windows;
using System.Windows.Controls;
using RadRibbonBarPrism.Business.Operations;
using RadRibbonBarPrism.Operations.ViewModels;

namespace RadRibbonBarPrism.Operations.Views
{
    /// <summary>
    /// Lists the tax products; the chosen one is edited beside the list.
    /// </summary>
    public partial class TaxProductListView : UserControl
    {
        public TaxProductListView()
        {
            InitializeComponent();
            // On error ItemsSource is never set, so the list stays empty.
            TaxProductList.GetTaxProductList((o, e) =>
            {
                if (e.Error != null)
                    MessageBox.Show(e.Error.ToString(), "List error", MessageBoxButton.OK);
                else
                    taxProductList.ItemsSource = e.Object;
            });
        }

        private void TaxProductList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var info = taxProductList.SelectedItem as TaxProductInfo;
            // A cleared selection leaves the panel bound to the last chosen product.
            if (info != null)
                editPanel.DataContext = new TaxProductEditViewModel(info.Id);
        }
    }
}
