using System.Collections.Generic;
using System.Data;
using System.Text;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.Med007.DataObjects;

namespace MiteVel.Lorvalor.Med007.DataObjects.AdoNet.DBF
{
    /// <summary>
    /// Reads medical scheme names from the MSCH007 table as Provider objects.
    /// </summary>
    public class DBFProviderDao : IProviderDao
    {
        #region CTOR
        /// <summary>
        /// Constructor
        /// </summary>
        public DBFProviderDao(string dataProvider, string connectionString)
        {
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;
        }
        #endregion

        #region Interface Implementation

        /// <summary>
        /// Load all Provider irrespective of the
        /// sort direction.
        /// </summary>
        public List<IProvider> GetProviders()
        {
            return GetProviders("");
        }

        public List<IProvider> GetProviders(string sortExpression)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM MSCH007 ");
            DataTable dt = Db.GetDataTable(querySelection.ToString());
            // The whole table is loaded before sorting; null or empty keeps the provider order.
            if (!string.IsNullOrEmpty(sortExpression))
            {
                dt.DefaultView.Sort = sortExpression;
                // ToTable is needed so that enumerating Rows follows the sort; setting Sort alone
                // leaves Rows unordered.
                dt = dt.DefaultView.ToTable();
            }
            return MakeProviders(dt);
        }

        /// <summary>
        /// Given a DataTable, this method creates a Provider object
        /// for each row from the DataTable and adds it to a list.  The
        /// list is returned.
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>A list of Provider objects</returns>
        private static List<IProvider> MakeProviders(DataTable dt)
        {
            List<IProvider> items = new List<IProvider>();

            foreach (DataRow row in dt.Rows)
            {
                items.Add(MakeProvider(row));
            }
            return items;
        }

        /// <summary>
        /// This method creates a Provider object for a given
        /// row for a DataTable.  The propery values
        /// for the object are obtained from the provided
        /// DataRow.
        /// </summary>
        /// <param name="row">A DataRow containing the values used
        /// for the new Provider.  Each item in this row is expected to have the key:
        /// SCHEME.</param>
        /// <returns>A Provider object that has its Description property set to
        /// the value obtained from the provided
        /// DataRow</returns>
        private static IProvider MakeProvider(DataRow row)
        {
            // Only the scheme name is kept, and DBNull becomes an empty string.
            string description = row["SCHEME"].ToString();
            return new Provider { Description = description};
        }
        #endregion
    }
}
