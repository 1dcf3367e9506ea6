/*
 * Keeps one ProductTypeEdit for editing: the constructor loads it through the "GetProductTypeEdit"
 * factory with the given id and stores that id. Cancel reloads the same record, dropping unsaved
 * changes, while AddNew swaps in a fresh object from "NewProductTypeEdit".
 */
using System;
using System.Windows;

using Csla;
using Csla.Xaml;

using RadRibbonBarPrism;
using RadRibbonBarPrism.Business.Operations;

namespace RadRibbonBarPrism.Operations.ViewModels 
{
    public class ProductTypeEditViewModel : ViewModel<ProductTypeEdit>
    {
        private int holdProductTypeId = 0;

        public ProductTypeEditViewModel(int ProductTypeId)
            : base()
        {
            holdProductTypeId = ProductTypeId;
            BeginRefresh("GetProductTypeEdit", ProductTypeId);
        }

        public override void Cancel(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("GetProductTypeEdit", holdProductTypeId);
        }

        public override void AddNew(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("NewProductTypeEdit");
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
