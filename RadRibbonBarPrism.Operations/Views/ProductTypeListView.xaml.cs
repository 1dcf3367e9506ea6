/*
 * Code-behind for the product type screen. The constructor requests the product type list
 * asynchronously and binds it when the callback returns. Selecting a row builds a new edit view
 * model from that row's id for the edit panel.
 */
using System.Windows;
using System.Windows.Controls;
using RadRibbonBarPrism.Business.Operations;
using RadRibbonBarPrism.Operations.ViewModels;

namespace RadRibbonBarPrism.Operations.Views
{
    /// <summary>
    /// Lists the product types; the chosen one is edited beside the list.
    /// </summary>
    public partial class ProductTypeListView : UserControl
    {
        public ProductTypeListView()
        {
            InitializeComponent();
            ProductTypeList.GetProductTypeList((o, e) =>
            {
                if (e.Error != null)
                    MessageBox.Show(e.Error.ToString(), "List error", MessageBoxButton.OK);
                else
                    productTypeList.ItemsSource = e.Object;
            });
        }

        private void ProductTypeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var info = productTypeList.SelectedItem as ProductTypeInfo;
            // A cleared selection yields null here, so the panel keeps its current view model.
            if (info != null)
                editPanel.DataContext = new ProductTypeEditViewModel(info.Id);
        }
    }
}
