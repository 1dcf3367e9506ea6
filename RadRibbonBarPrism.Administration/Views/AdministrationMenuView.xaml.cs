/*
 * Code-behind for the administration ribbon tab, which gets its view model through constructor
 * injection.
 */
using System.Windows.Controls;
using RadRibbonBarPrism.Administration.ViewModels;
using Telerik.Windows.Controls;

namespace RadRibbonBarPrism.Administration.Views
{

	public partial class AdministrationMenuView : RadRibbonTab
	{
		/// <summary>
		/// Write-only: setting it replaces DataContext, which the tab's XAML bindings read from.
		/// </summary>
		public AdministrationMenuViewModel ViewModel { set { this.DataContext = value; } }

		public AdministrationMenuView(AdministrationMenuViewModel administrationMenuViewModel)
		{
			InitializeComponent();
			this.ViewModel = administrationMenuViewModel;
		}
	}
}
