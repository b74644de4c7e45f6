namespace MiteVel.Lorvalor.Med007.DataObjects.AdoNet.DBF
{
	/// <summary>
	/// Concrete implemtation of a DaoFactory.
	/// </summary>
	public class DBFDaoFactory : DaoFactory
	{
		/// <summary>
		/// Both settings are stored so each DAO property can hand them to a new DAO.
		/// </summary>
		private readonly string _connectionString;
        public readonly string _dataProvider;
		#region CTOR

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="dataProvider">The data provider used to access the DBF files</param>
		/// <param name="connectionString">The connection string
		/// used to connect to the DBF file (the folder path where the DBF file resides)</param>
		public DBFDaoFactory(string dataProvider, string connectionString)
		{
			this._connectionString = connectionString;
            this._dataProvider = dataProvider;
		}

		#endregion

		#region Concrete Properties

        /// <summary>
        /// Product DAO property.
        /// </summary>
        public override IProductDao ProductDao
        {
            // Each access builds a new DAO, and that constructor rewrites the shared Db connection
            // settings.
            get
            {
                return new DBFProductDao(this._dataProvider, this._connectionString);
            }
        }

        /// <summary>
        /// Mims DAO property.
        /// </summary>
        public override IMimsDao MimsDao
        {
            get
            {
                // Mims lookups go to their own DAO with the same provider and path.
                return new DBFMimsCodeDao(this._dataProvider, this._connectionString);
            }
        }

        /// <summary>
        /// Dosage DAO property.
        /// </summary>
        public override IDosageDao DosageDao
        {
            get
            {
                // Dosage DAO; construction resets the shared Db settings again.
                return new DBFDosageDao(this._dataProvider, this._connectionString);
            }
        }

        /// <summary>
        /// ATC classification DAO property.
        /// </summary>
        public override IATCDao ATCClassificationDao
        {
            get
            {
                return new DBFATCDao(this._dataProvider, this._connectionString);
            }
        }

        /// <summary>
        /// ActiveSubstance DAO property.
        /// </summary>
        public override IActiveSubstanceDao ActiveSubstanceDao
        {
            get
            {
                return new DBFActiveSubstanceDao(this._dataProvider, this._connectionString);
            }
        }

        /// <summary>
        /// Provider DAO property.
        /// </summary>
        public override IProviderDao ProviderDao
        {
            get
            {
                return new DBFProviderDao(this._dataProvider, this._connectionString);
            }
        }

        /// <summary>
        /// ICD10 DAO property.
        /// </summary>
        public override IICD10Dao ICD10Dao
        {
            get
            {
                // ICD-10 DAO; it always reads the whole table.
                return new DBFICD10Dao(this._dataProvider, this._connectionString);
            }
        }

        /// <summary>
        /// DataUpdate DAO property.
        /// </summary>
        public override IDataUpdateDao DataUpdateDao
        {
            get
            {
                // Reads and writes the single version row of the UPDATE table.
                return new DBFDataUpdateDao(this._dataProvider, this._connectionString);
            }
        }
		#endregion
	}
}
