/*
 * Loads provider records from the MSCH007 table into a list of IProvider objects, each holding
 * only its SCHEME value as Description. The constructor sets the connection string and data
 * provider on Db, so it must run before GetProviders issues its query. GetProviders builds a
 * SELECT, adds an ORDER BY only when the sort text passes the character check, fetches a DataTable
 * and maps each row through MakeProviders and MakeProvider.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.MediData.BusinessObjects;
using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;

namespace  MiteVel.Lorvalor.MediData.DataObjects.AdoNet.DBF 
{
	/// <summary>
	/// Reads medical-scheme providers from MSCH007.
	/// </summary>
	public class DBFProviderDao : IProviderDao 
    {
        #region Constructing
		public DBFProviderDao(string dataProvider, string connectionString)
		{
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;		
		}
        #endregion

        #region IProvider
        public List<IProvider> GetProviders()
        {
            // An empty sort expression skips the ORDER BY, so rows come back in whatever order Db
            // returns them.
            return GetProviders("");
        }

        public List<IProvider> GetProviders(string sortExpression)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM MSCH007 ");

            // Same filter as the dosage DAO: a sort expression with other characters is ignored
            // and the rows come back unsorted.
            if (!string.IsNullOrEmpty(sortExpression) && IsSafeSortExpression(sortExpression))
                sb.Append(" ORDER BY " + sortExpression);

            DataTable dt = Db.GetDataTable(sb.ToString());

            return DBFProviderDao.MakeProviders(dt);
        }

        private static List<IProvider> MakeProviders(DataTable dt)
        {
            // An empty table yields an empty list, not null.
            List<IProvider> lst = new List<IProvider>();

            foreach (DataRow row in dt.Rows)
            {
                lst.Add(DBFProviderDao.MakeProvider(row));
            }

            return lst;
        }

        private static IProvider MakeProvider(DataRow row)
        {
            // Only the SCHEME field is read, and it is stored as the provider's Description.
            string scheme = row["SCHEME"].ToString();
            Provider itm = new Provider();
            itm.Description = scheme;

            return itm;
        }
        #endregion

        #region Helpers
        private static bool IsSafeSortExpression(string sortExpression)
        {
            foreach (char ch in sortExpression)
            {
                // "NAME, CODE DESC" passes because letters, spaces and commas are allowed, while
                // "NAME-1" fails at the '-'.
                if (!char.IsLetterOrDigit(ch) && ch != '_' && ch != ' ' && ch != ',' && ch != '.' && ch != '[' && ch != ']')
                    return false;
            }

            return true;
        }
        #endregion
	}
}
