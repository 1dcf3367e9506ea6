using System;
using System.Windows;
using Csla.Xaml;
using RadRibbonBarPrism.Business.Operations;

namespace RadRibbonBarPrism.Operations.ViewModels
{
    public class TaxProductEditViewModel : ViewModel<TaxProductEdit>
    {
        int holdTaxProductId = 0;

        public TaxProductEditViewModel(int TaxProductId)
        {
            this.holdTaxProductId = TaxProductId;
            this.BeginRefresh("GetTaxProductEdit", TaxProductId);
        }

        public override void Cancel(object sender, ExecuteEventArgs e)
        {
            // get the current value of the hold Id property and not the current user property value
            // so when cancel is clicked the record being A) edited B) displayed C) referenced is cancelled refreshed
            this.BeginRefresh("GetTaxProductEdit", this.holdTaxProductId);
        }

        public override void AddNew(object sender, ExecuteEventArgs e)
        {
            this.BeginRefresh("NewTaxProductEdit");
        }

        protected override void OnError(Exception error)
        {
            base.OnError(error);
            //This exception gets raised by your model and the excpeption is shown in a Msgbox. 
            //Optionally you could just add a handler to your logic here.
            MessageBox.Show(error.ToString(), "View Model error", MessageBoxButton.OK);
        }
    }
}
