namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Application context class for the "DropdownlistData" data service.
    /// </summary>
    public class DropdownlistData : global::System.Data.Objects.ObjectContext
    {
        #region ObjectSets.

        /// <summary>
        /// Stays null until FormatTabs is first read.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<FormatTab> _FormatTabs;

        #endregion

        #region Constructors.

        /// <summary>
        /// Default constructor (uses connection string specified in edmx file)
        /// </summary>
        public DropdownlistData()
            : base("name=DropdownlistData", "DropdownlistData")
        {
        }

        /// <summary>
        /// Constructor with custom connection string (can set custom metadata location here)
        /// </summary>
        /// <param name="connectionString">Connection string to use to connect to EDM</param>
        public DropdownlistData(string connectionString)
            : base(connectionString, "DropdownlistData")
        {
            // (nothing to do)
        }

        /// <summary>
        /// Constructor with custom connection object (can set custom metadata location here)
        /// </summary>
        /// <param name="connection">EntityConnection object to use to connect to EDM</param>
        public DropdownlistData(global::System.Data.EntityClient.EntityConnection connection)
            : base(connection, "DropdownlistData")
        {
            // (nothing to do)
        }

        #endregion

        #region Object set properties.

        /// <summary>
        /// Gets the "FormatTabs" entity set.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<FormatTab> FormatTabs
        {
            get
            {
                // The set is created on first access and then cached, so every later read returns
                // the same ObjectSet.
                if ((this._FormatTabs == null))
                {
                    // "FormatTabs" must match the entity set name in the model's container. An
                    // unknown name makes CreateObjectSet throw.
                    this._FormatTabs = this.CreateObjectSet<FormatTab>("FormatTabs");
                }
                return this._FormatTabs;
            }
        }

        #endregion

        #region Object set adders.

        public void AddToFormatTabs(FormatTab formatTab)
        {
            // The set name is passed as text and must match the one used in CreateObjectSet above.
            // The object is only added to the context, and nothing is written to the database
            // until SaveChanges.
            this.AddObject("FormatTabs", formatTab);
        }

        #endregion
    }
}
