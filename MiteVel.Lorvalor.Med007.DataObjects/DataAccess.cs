/*
 * Holds the process-wide connection string and DAO factory, and hands out the DAO interfaces taken
 * from that factory. Setting DataProvider builds the factory at once from the connection string
 * current at that moment, so ConnectionString must be assigned first. Assigning ConnectionString
 * later does not change the value already passed to the factory. Every DAO getter throws until
 * DataProvider has been set.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.Med007.DataObjects;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public static class DataAccess {
        /// <summary>
        /// This value is only stored here; it takes effect the next time DataProvider is set.
        /// </summary>
        private static string connectionString;
        public static string ConnectionString {
            get {
                return connectionString;
            }
            set {
                connectionString = value;
            }
        }

        private static DaoFactory factory;
        /// <summary>
        /// The property is write-only and each assignment replaces the factory. For example,
        /// setting "System.Data.OleDb" after ConnectionString creates a DBFDaoFactory holding both
        /// values.
        /// </summary>
        public static string DataProvider {
            set {
                DataAccess.factory = DaoFactories.GetFactory( value
                    , ConnectionString );
            }
        }

        public static IActiveSubstanceDao ActiveSubstanceDao {
            get {
                // The factory stays null until DataProvider is set. The same check, with the
                // message "Invalid Data Provider", guards every getter below.
                if (factory == null)
                    throw new System.Exception( "Invalid Data Provider" );

                return factory.ActiveSubstanceDao;
            }
        }

        public static IATCDao ATCDao {
            get {
                if (factory == null)
                    throw new System.Exception( "Invalid Data Provider" );

                // The property is named ATCDao but returns the factory's ATCClassificationDao
                // member.
                return factory.ATCClassificationDao;
            }
        }

        public static IDosageDao DosageDao {
            get {
                if (factory == null)
                    throw new System.Exception( "Invalid Data Provider" );

                return factory.DosageDao;
            }
        }

        public static IMimsDao MimsDao {
            get {
                if (factory == null)
                    throw new System.Exception( "Invalid Data Provider" );

                return factory.MimsDao;
            }
        }

        public static IProductDao ProductDao {
            get {
                if (factory == null)
                    throw new System.Exception( "Invalid Data Provider" );

                return factory.ProductDao;
            }
        }

        public static IICD10Dao ICD10Dao {
            get {
                if (factory == null)
                    throw new System.Exception( "Invalid Data Provider" );

                return factory.ICD10Dao;
            }
        }
        public static IProviderDao ProviderDao {
            get {
                if (factory == null)
                    throw new System.Exception( "Invalid Data Provider" );

                return factory.ProviderDao;
            }
        }

        public static IDataUpdateDao DataUpdateDao {
            get {
                if (factory == null)
                    throw new System.Exception( "Invalid Data Provider" );

                return factory.DataUpdateDao;
            }
        }
    }
}
