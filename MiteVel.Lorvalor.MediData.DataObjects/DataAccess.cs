/*
 * Serves as a static entry point that holds one shared DaoFactory and hands out DAOs from it.
 * Callers must set ConnectionString first and then DataProvider, because the DataProvider setter
 * builds the factory with whatever connection string is current at that moment. A later
 * ConnectionString change has no effect until DataProvider is set again. Until a provider is set,
 * every DAO getter throws.
 */
using System;
using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DataObjects 
{
	public static class DataAccess 
	{
        #region Vars
        /// <summary>
        /// Null until DataProvider is first assigned. GetFactory never returns null, so after that
        /// the field stays non-null and is replaced on each assignment.
        /// </summary>
        private static DaoFactory factory;

        private static string _connectionString;
        #endregion

        #region Public Properties
        public static string ConnectionString
        {
            get { return _connectionString;}
            set { _connectionString = value;}
        }

        public static string DataProvider
        {
            // Write-only: the provider name is not kept, only the factory built from it.
            set 
            { 
                factory = DaoFactories.GetFactory(value, ConnectionString); 
            }
        }

        public static IActiveSubstanceDao ActiveSubstanceDao
        {
            get
            {
                // Each getter throws a plain Exception with the message "Invalid Data Provider"
                // when no provider has been set. Otherwise it asks the factory, which with
                // DBFDaoFactory returns a new DAO on every call.
                if (factory == null)
                    throw new Exception("Invalid Data Provider");

                return factory.ActiveSubstanceDao;
            }
        }

        public static IATCDao ATCDao
        {
            get 
            {
                if (factory == null)
                    throw new Exception("Invalid Data Provider");

                return factory.ATCClassificationDao; 
            }
        }

        public static IDosageDao DosageDao
        {
            get 
            {
                if (factory == null)
                    throw new Exception("Invalid Data Provider");

                return factory.DosageDao; 
            }
        }

        public static IMimsDao MimsDao
        {
            get 
            {
                if (factory == null)
                    throw new Exception("Invalid Data Provider");

                return factory.MimsDao; 
            }
        }

        public static IProductDao ProductDao
        {
            get 
            {
                if (factory == null)
                    throw new Exception("Invalid Data Provider");

                return factory.ProductDao; 
            }
        }

        public static IICD10Dao ICD10Dao
        {
            get 
            {
                if (factory == null)
                    throw new Exception("Invalid Data Provider");

                return factory.ICD10Dao; 
            }
        }

        public static IProviderDao ProviderDao
        {
            get 
            {
                if (factory == null)
                    throw new Exception("Invalid Data Provider");

                return factory.ProviderDao; 
            }
        }

        public static IDataUpdateDao DataUpdateDao
        {
            get
            {
                if (factory == null)
                    throw new Exception("Invalid Data Provider");

                return factory.DataUpdateDao;
            }
        }

        #endregion

	}
}
