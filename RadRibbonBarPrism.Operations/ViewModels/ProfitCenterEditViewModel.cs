/*
 * Keeps one ProfitCenterEdit for editing: the constructor loads it through the
 * "GetProfitCenterEdit" factory with the given id and stores that id. Cancel reloads the same
 * record, dropping unsaved changes, while AddNew swaps in a fresh object from
 * "NewProfitCenterEdit".
 */
using System;
using System.Windows;

using Csla;
using Csla.Xaml;

using RadRibbonBarPrism;
using RadRibbonBarPrism.Business.Operations;

namespace RadRibbonBarPrism.Operations.ViewModels 
{
    public class ProfitCenterEditViewModel : ViewModel<ProfitCenterEdit>
    {
        private int holdProfitCenterId = 0;

        public ProfitCenterEditViewModel(int ProfitCenterId)
            : base()
        {
            holdProfitCenterId = ProfitCenterId;
            BeginRefresh("GetProfitCenterEdit", ProfitCenterId);
        }

        public override void Cancel(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("GetProfitCenterEdit", holdProfitCenterId);
        }

        public override void AddNew(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("NewProfitCenterEdit");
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
