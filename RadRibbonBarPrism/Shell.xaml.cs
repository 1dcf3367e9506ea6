/*
 * Code-behind of the shell view that only loads its XAML. Bootstrapper resolves it as the window
 * content.
 */
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Prism.Modularity;

namespace RadRibbonBarPrism
{
    public partial class Shell : UserControl
    {
        public Shell()
        {
            InitializeComponent();
        }
    }
}
