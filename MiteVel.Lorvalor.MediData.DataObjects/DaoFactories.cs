/*
 * Picks the DAO factory for a provider name. The System.Data.OleDb case and the default both
 * return DBFDaoFactory, so any name, null included, yields a DBF factory and never null.
 */
using MiteVel.Lorvalor.MediData.DataObjects.AdoNet.DBF;

namespace MiteVel.Lorvalor.MediData.DataObjects 
{
	public class DaoFactories 
    {
        #region DataAccess
        public static DaoFactory GetFactory(string dataProvider, string connectionString)
        {
            switch (dataProvider)
            {
                case "System.Data.OleDb":
                    return new DBFDaoFactory(dataProvider, connectionString);
                default:
                    return new DBFDaoFactory(dataProvider, connectionString);
            }
        }
        #endregion
	}
}
