/*
 * Code-behind for the product screen. It binds the asynchronously fetched product list once the
 * callback arrives and, on each selection, puts a new edit view model for the chosen id into the
 * edit panel.
 */
using System.Windows;
using System.Windows.Controls;
using RadRibbonBarPrism.Business.Operations;
using RadRibbonBarPrism.Operations.ViewModels;

namespace RadRibbonBarPrism.Operations.Views
{
    /// <summary>
    /// Lists the products; the chosen one is edited beside the list.
    /// </summary>
    public partial class ProductListView : UserControl
    {
        public ProductListView()
        {
            InitializeComponent();
            ProductList.GetProductList((o, e) =>
            {
                // On failure the full exception text is shown and the list stays empty.
                if (e.Error != null)
                    MessageBox.Show(e.Error.ToString(), "List error", MessageBoxButton.OK);
                else
                    productList.ItemsSource = e.Object;
            });
        }

        private void ProductList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var info = productList.SelectedItem as ProductInfo;
            if (info != null)
                editPanel.DataContext = new ProductEditViewModel(info.Id);
        }
    }
}
