/*
 * Edit view model for one HolidayDescriptionEdit that loads its model by naming a factory method,
 * "GetHolidayDescriptionEdit" or "NewHolidayDescriptionEdit", which the CSLA ViewModel base calls
 * asynchronously; Cancel reloads the stored record.
 */
using System;
using Csla.Xaml;
using RadRibbonBarPrism.Business.Administration;

namespace RadRibbonBarPrism.Administration.ViewModels
{
	public class HolidayDescriptionEditViewModel : ViewModel<HolidayDescriptionEdit>
	{ 
        /// <summary>
        /// This is the id from the constructor, so Cancel reloads this record even after AddNew has
        /// replaced the model with a new object.
        /// </summary>
        int holdHolidayDescriptionId = 0;
		public HolidayDescriptionEditViewModel(int HolidayDescriptionId)
		{
            holdHolidayDescriptionId = HolidayDescriptionId;
            BeginRefresh("GetHolidayDescriptionEdit", new object[] { HolidayDescriptionId });
		}

        public override void Cancel(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("GetHolidayDescriptionEdit", new object[] { holdHolidayDescriptionId });
        }

        public override void AddNew(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("NewHolidayDescriptionEdit");
        }

        /// <summary>
        /// The base handling runs first, and then the full exception text, including the stack
        /// trace, is shown in a modal box.
        /// </summary>
        protected override void OnError(System.Exception error)
        {
            base.OnError(error);
            System.Windows.MessageBox.Show(error.ToString(), "View Model error", 
				System.Windows.MessageBoxButton.OK);
        }
	}

}
