using System.Windows;
using RadRibbonBarPrism.Infrastructure.Services;

namespace RadRibbonBarPrism.Services
{
    /// <summary>
    /// Shows UI messages in a message box.
    /// </summary>
    public class UIMessagesService : IUIMessagesService
    {
        public void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }
    }
}
