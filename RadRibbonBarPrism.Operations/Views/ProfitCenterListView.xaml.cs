/*
 * Code-behind for a profit center list with an edit panel. On construction it requests the list,
 * and the callback either shows the error in a message box or binds the result to the list.
 * Choosing a profit center gives the edit panel a new ProfitCenterEditViewModel built from that
 * item's Id.
 */
using System.Windows;
using System.Windows.Controls;
using RadRibbonBarPrism.Business.Operations;
using RadRibbonBarPrism.Operations.ViewModels;

namespace RadRibbonBarPrism.Operations.Views
{
    /// <summary>
    /// Lists the profit centers; the chosen one is edited beside the list.
    /// </summary>
    public partial class ProfitCenterListView : UserControl
    {
        public ProfitCenterListView()
        {
            // Runs first because it assigns the named controls that the callback and the selection
            // handler use.
            InitializeComponent();
            ProfitCenterList.GetProfitCenterList((o, e) =>
            {
                if (e.Error != null)
                    MessageBox.Show(e.Error.ToString(), "List error", MessageBoxButton.OK);
                else
                    profitCenterList.ItemsSource = e.Object;
            });
        }

        private void ProfitCenterList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var info = profitCenterList.SelectedItem as ProfitCenterInfo;
            // The selection is null when it is cleared, and the as-cast gives null for any item
            // that is not a ProfitCenterInfo. In both cases the panel keeps its previous view
            // model.
            if (info != null)
                editPanel.DataContext = new ProfitCenterEditViewModel(info.Id);
        }
    }
}
