/*
 * Code-behind for the holiday description screen. The constructor starts an asynchronous list
 * fetch and binds the list to the control when the callback runs. Each selection gives the edit
 * panel a new view model built from the chosen row's id.
 */
using System.Windows;
using System.Windows.Controls;
using RadRibbonBarPrism.Administration.ViewModels;
using RadRibbonBarPrism.Business.Administration;

namespace RadRibbonBarPrism.Administration.Views
{
    /// <summary>
    /// Lists the holiday descriptions; the chosen one is edited beside the list.
    /// </summary>
    public partial class HolidayDescriptionListView : UserControl
    {
        public HolidayDescriptionListView()
        {
            InitializeComponent();
            HolidayDescriptionList.GetHolidayDescriptionList((o, e) =>
            {
                // On error the full exception text is shown and the list is left unbound.
                if (e.Error != null)
                    MessageBox.Show(e.Error.ToString(), "List error", MessageBoxButton.OK);
                else
                    holidayDescriptionList.ItemsSource = e.Object;
            });
        }

        private void HolidayDescriptionList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var info = holidayDescriptionList.SelectedItem as HolidayDescriptionInfo;
            if (info != null)
                editPanel.DataContext = new HolidayDescriptionEditViewModel(info.Id);
        }
    }
}
