namespace RadRibbonBarPrism.Common
{
    using System.Collections.Generic;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// Represents a menu item that can be added to the main navigation or module navigation menu.
    /// </summary>
    public class ActionDefinition
    {
        private string name;

        private ICommand command;

        private ImageSource image;
        private IList<ActionDefinition> subActions;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionDefinition"/> class.
        /// </summary>
        public ActionDefinition()
        {
            SubActions = new List<ActionDefinition>();
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand Command
        {
            get { return command; }
            set { command = value; }
        }

        /// <summary>
        /// Gets or sets the image for this action.
        /// </summary>
        /// <value>The image.</value>
        public ImageSource Image
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Gets or sets the sub action definitions.
        /// </summary>
        /// <value>The sub actions.</value>
        public IList<ActionDefinition> SubActions
        {
            get { return subActions; }
            set { subActions = value; }
        }
    }
}
