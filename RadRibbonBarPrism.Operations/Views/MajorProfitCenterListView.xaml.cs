/*
 * Code-behind for the major profit center screen. The constructor starts an asynchronous list
 * fetch and binds the result when the callback runs. Each selection gives the edit panel a new
 * view model for the chosen row's id.
 */
using System.Windows;
using System.Windows.Controls;
using RadRibbonBarPrism.Business.Operations;
using RadRibbonBarPrism.Operations.ViewModels;

namespace RadRibbonBarPrism.Operations.Views
{
    /// <summary>
    /// Lists the major profit centers; the chosen one is edited beside the list.
    /// </summary>
    public partial class MajorProfitCenterListView : UserControl
    {
        public MajorProfitCenterListView()
        {
            InitializeComponent();
            MajorProfitCenterList.GetMajorProfitCenterList((o, e) =>
            {
                if (e.Error != null)
                    MessageBox.Show(e.Error.ToString(), "List error", MessageBoxButton.OK);
                else
                    majorProfitCenterList.ItemsSource = e.Object;
            });
        }

        private void MajorProfitCenterList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var info = majorProfitCenterList.SelectedItem as MajorProfitCenterInfo;
            // The cast yields null when the selection is cleared, so the edit panel keeps its last
            // view model.
            if (info != null)
                editPanel.DataContext = new MajorProfitCenterEditViewModel(info.Id);
        }
    }
}
