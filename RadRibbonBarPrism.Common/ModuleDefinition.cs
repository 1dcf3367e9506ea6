namespace RadRibbonBarPrism.Common
{
    using System.Collections.Generic;
    using System.Windows.Media;

    /// <summary>
    /// Defines the module metadata, such as name, required region name and the module action definitions.
    /// </summary>
    public class ModuleDefinition
    {
        private string moduleName;
        private string regionName;
        private ImageSource moduleImageSource;

        private IList<GroupDefinition> groupDefinitions;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleDefinition"/> class.
        /// </summary>
        public ModuleDefinition()
        {
            GroupDefinitions = new List<GroupDefinition>();
        }

        /// <summary>
        /// Gets or sets the module name.
        /// </summary>
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }

        /// <summary>
        /// Gets or sets the region associated with the module.
        /// </summary>
        public string RegionName
        {
            get { return regionName; }
            set { regionName = value; }
        }

        /// <summary>
        /// Gets or sets the image associated with the module.
        /// </summary>
        public ImageSource ModuleImageSource
        {
            get { return moduleImageSource; }
            set { moduleImageSource = value; }
        }

        /// <summary>
        /// Gets the collection of group definitions for this module.
        /// </summary>
        /// <value>The group definitions.</value>
        public IList<GroupDefinition> GroupDefinitions
        {
            get { return groupDefinitions; }
            private set { groupDefinitions = value; }
        }
    }
}
