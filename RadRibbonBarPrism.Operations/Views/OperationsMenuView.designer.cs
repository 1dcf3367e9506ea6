namespace RadRibbonBarPrism.Operations.Views
{
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using Telerik.Windows.Controls;
    
    
    /// <summary>
    /// OperationsMenuView
    /// </summary>
    public partial class OperationsMenuView : Telerik.Windows.Controls.RadRibbonTab {
        
        internal Telerik.Windows.Controls.RadMenuItem productMenuItem;
        
        internal Telerik.Windows.Controls.RadMenuItem productTypeMenuItem;
        
        internal Telerik.Windows.Controls.RadMenuItem taxProductMenuItem;
        
        internal Csla.Xaml.TriggerAction productMenuItemTrigger;
        
        internal Csla.Xaml.TriggerAction productTypeMenuItemTrigger;
        
        internal Csla.Xaml.TriggerAction taxProductMenuItemTrigger;
        
        internal Telerik.Windows.Controls.RadMenuItem majorProfitCenterMenuItem;
        
        internal Telerik.Windows.Controls.RadMenuItem profitCenterMenuItem;
        
        internal Csla.Xaml.TriggerAction majorProfitCenterMenuItemTrigger;
        
        internal Csla.Xaml.TriggerAction profitCenterMenuItemTrigger;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/RadRibbonBarPrism.Operations;component/Views/OperationsMenuView.xaml", System.UriKind.Relative));
            this.productMenuItem = ((Telerik.Windows.Controls.RadMenuItem)(this.FindName("productMenuItem")));
            this.productTypeMenuItem = ((Telerik.Windows.Controls.RadMenuItem)(this.FindName("productTypeMenuItem")));
            this.taxProductMenuItem = ((Telerik.Windows.Controls.RadMenuItem)(this.FindName("taxProductMenuItem")));
            this.productMenuItemTrigger = ((Csla.Xaml.TriggerAction)(this.FindName("productMenuItemTrigger")));
            this.productTypeMenuItemTrigger = ((Csla.Xaml.TriggerAction)(this.FindName("productTypeMenuItemTrigger")));
            this.taxProductMenuItemTrigger = ((Csla.Xaml.TriggerAction)(this.FindName("taxProductMenuItemTrigger")));
            this.majorProfitCenterMenuItem = ((Telerik.Windows.Controls.RadMenuItem)(this.FindName("majorProfitCenterMenuItem")));
            this.profitCenterMenuItem = ((Telerik.Windows.Controls.RadMenuItem)(this.FindName("profitCenterMenuItem")));
            this.majorProfitCenterMenuItemTrigger = ((Csla.Xaml.TriggerAction)(this.FindName("majorProfitCenterMenuItemTrigger")));
            this.profitCenterMenuItemTrigger = ((Csla.Xaml.TriggerAction)(this.FindName("profitCenterMenuItemTrigger")));
        }
    }
}
