using System;
using System.Windows;
using Csla.Xaml;
using RadRibbonBarPrism.Business.Operations;

namespace RadRibbonBarPrism.Operations.ViewModels
{
    public class MajorProfitCenterEditViewModel : ViewModel<MajorProfitCenterEdit>
    {
        int holdMajorProfitCenterId = 0;

        public MajorProfitCenterEditViewModel(int MajorProfitCenterId)
        {
            this.holdMajorProfitCenterId = MajorProfitCenterId;
            this.BeginRefresh("GetMajorProfitCenterEdit", MajorProfitCenterId);
        }

        public override void Cancel(object sender, ExecuteEventArgs e)
        {
            // get the current value of the hold Id property and not the current user property value
            // so when cancel is clicked the record being A) edited B) displayed C) referenced is cancelled refreshed
            this.BeginRefresh("GetMajorProfitCenterEdit", this.holdMajorProfitCenterId);
        }

        public override void AddNew(object sender, ExecuteEventArgs e)
        {
            this.BeginRefresh("NewMajorProfitCenterEdit");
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
