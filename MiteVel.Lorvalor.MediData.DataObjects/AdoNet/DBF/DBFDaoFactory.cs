/*
 * Supplies the DAOs for the DBF data store. Each property builds a fresh DAO from the provider
 * name and connection string captured in the constructor. Nothing is cached, so two reads of one
 * property return two separate objects. DBFDataUpdateDao and DBFDosageDao copy these two strings
 * into the static Db settings when they are constructed.
 */
namespace MiteVel.Lorvalor.MediData.DataObjects.AdoNet.DBF
{
	public class DBFDaoFactory : DaoFactory 
	{
        #region Vars
		private readonly string _connectionString;
		public readonly string _dataProvider;
        #endregion

        #region Constructing
		/// <summary>
		/// Both strings are stored as given, without any check, and passed unchanged to every DAO
		/// built below.
		/// </summary>
		public DBFDaoFactory(string dataProvider, string connectionString)
		{
			_connectionString = connectionString;
            _dataProvider = dataProvider;
		}
        #endregion

        #region DaoFactory implementation
        public override IProductDao ProductDao
		{
			get { return new DBFProductDao(_dataProvider, _connectionString); }
		}

        public override IMimsDao MimsDao
        {
            get { return new DBFMimsCodeDao(_dataProvider, _connectionString); }
        }

        public override IDosageDao DosageDao
        {
            get { return new DBFDosageDao(_dataProvider, _connectionString); }
        }

        public override IATCDao ATCClassificationDao
        {
            get { return new DBFATCDao(_dataProvider, _connectionString); }
        }

        public override IActiveSubstanceDao ActiveSubstanceDao
        {
            get { return new DBFActiveSubstanceDao(_dataProvider, _connectionString); }
        }

        public override IProviderDao ProviderDao
        {
            get { return new DBFProviderDao(_dataProvider, _connectionString); }
        }

        public override IICD10Dao ICD10Dao
        {
            get { return new DBFICD10Dao(_dataProvider, _connectionString); }
        }

        public override IDataUpdateDao DataUpdateDao
        {
            get { return new DBFDataUpdateDao(_dataProvider, _connectionString); }
        }
        #endregion


    }
}
