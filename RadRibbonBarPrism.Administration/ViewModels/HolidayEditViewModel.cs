/*
 * Edit view model for one HolidayEdit that uses the same load, cancel and add-new pattern through
 * the GetHolidayEdit and NewHolidayEdit factory names.
 */
using System;
using Csla.Xaml;
using RadRibbonBarPrism.Business.Administration;

namespace RadRibbonBarPrism.Administration.ViewModels
{
	public class HolidayEditViewModel : ViewModel<HolidayEdit>
	{ 
        int holdHolidayId = 0;
		public HolidayEditViewModel(int HolidayId)
		{
            holdHolidayId = HolidayId;
			BeginRefresh("GetHolidayEdit", new object[] { HolidayId });
		}

        /// <summary>
        /// Edits are thrown away by fetching the saved record again rather than by undoing changes
        /// in memory, and the id comes from the constructor.
        /// </summary>
        public override void Cancel(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("GetHolidayEdit", new object[] { holdHolidayId });
        }

        public override void AddNew(object sender, ExecuteEventArgs e)
        {
            BeginRefresh("NewHolidayEdit");
        }

        protected override void OnError(System.Exception error)
        {
            base.OnError(error);
            System.Windows.MessageBox.Show(error.ToString(), "View Model error", 
				System.Windows.MessageBoxButton.OK);
        }
	}

}
