/*
 * Code-behind for the holiday screen. The constructor starts an asynchronous fetch of every
 * holiday and binds the result when the callback arrives. Choosing a row gives the edit panel a
 * new view model for that row's id.
 */
using System.Windows;
using System.Windows.Controls;
using RadRibbonBarPrism.Administration.ViewModels;
using RadRibbonBarPrism.Business.Administration;

namespace RadRibbonBarPrism.Administration.Views
{
    /// <summary>
    /// Lists the holidays; the chosen one is edited beside the list.
    /// </summary>
    public partial class HolidayListView : UserControl
    {
        public HolidayListView()
        {
            InitializeComponent();
            HolidayList.GetHolidayList((o, e) =>
            {
                if (e.Error != null)
                    MessageBox.Show(e.Error.ToString(), "List error", MessageBoxButton.OK);
                else
                    holidayList.ItemsSource = e.Object;
            });
        }

        private void HolidayList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var info = holidayList.SelectedItem as HolidayInfo;
            // The cast gives null when the selection is cleared, so the edit panel keeps its
            // previous view model.
            if (info != null)
                editPanel.DataContext = new HolidayEditViewModel(info.Id);
        }
    }
}
