/*
 * Chooses the DaoFactory for a provider name. Every provider string, including
 * "System.Data.OleDb", any other value and null, yields a DBFDaoFactory built from the same
 * provider and connection string.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.Med007.DataObjects.AdoNet.DBF;

namespace MiteVel.Lorvalor.Med007.DataObjects {
    public class DaoFactories {
        public static DaoFactory GetFactory( string dataProvider
            , string connectionString ) {
            switch (dataProvider) {
                case "System.Data.OleDb":
                    return new DBFDaoFactory( dataProvider, connectionString );
                default:
                    return new DBFDaoFactory( dataProvider, connectionString );
            }
        }
    }
}
