namespace RadRibbonBarPrism.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a ribbon action group that contains a collection of action definitions.
    /// </summary>
    public class GroupDefinition
    {
        private string groupName;
        private IList<ActionDefinition> actionDefinitions;

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupDefinition"/> class.
        /// </summary>
        public GroupDefinition()
        {
            ActionDefinitions = new List<ActionDefinition>();
        }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        /// <summary>
        /// Gets the action definitions for this group.
        /// </summary>
        /// <value>The action definitions.</value>
        public IList<ActionDefinition> ActionDefinitions
        {
            get { return actionDefinitions; }
            private set { actionDefinitions = value; }
        }
    }
}
