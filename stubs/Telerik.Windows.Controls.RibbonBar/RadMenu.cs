// Stand-in for the Telerik ribbon controls (not served): menus, as plain WPF menus.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadMenu : Menu
    {
    }

    public class RadMenuItem : MenuItem
    {
    }

    public class RadContextMenu : ContextMenu
    {
    }
}
