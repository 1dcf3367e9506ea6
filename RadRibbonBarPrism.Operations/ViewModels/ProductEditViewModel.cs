/*
 * Keeps one ProductEdit for editing: the constructor loads it through the "GetProductEdit" factory
 * with the given id and stores that id. Cancel reloads the same record, dropping unsaved changes,
 * while AddNew swaps in a fresh object from "NewProductEdit".
 */
using System;
using System.Windows;

using Csla;
using Csla.Xaml;

using RadRibbonBarPrism;
using RadRibbonBarPrism.Business.Operations;

namespace RadRibbonBarPrism.Operations.ViewModels 
{
    public class ProductEditViewModel : ViewModel<ProductEdit>
    {
        private int holdProductId = 0;

        public ProductEditViewModel(int ProductId)
            : base()
        {
            holdProductId = ProductId;
            BeginRefresh("GetProductEdit", ProductId);
        }

        public override void Cancel(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("GetProductEdit", holdProductId);
        }

        public override void AddNew(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("NewProductEdit");
        }

        protected override void OnError(Exception error)
        {
            base.OnError(error);
            // Shows the full exception text, stack trace included.
            MessageBox.Show(error.ToString(), "View Model error",
              MessageBoxButton.OK);
        }
    }
}
