namespace RadRibbonBarPrism.Infrastructure.Services
{
    /// <summary>
    /// Interface of service that shows UI messages.
    /// </summary>
    public interface IUIMessagesService
    {
        /// <summary>
        /// Show a message to the user.
        /// </summary>
        /// <param name="message">Message to show.</param>
        void ShowMessage(string message);
    }
}
