/*
 * Reads and writes the update record kept in the [UPDATE] table. The constructor points Db at the
 * given provider and connection string. GetDataUpdateInfo then maps the first row to a DataUpdate,
 * and UpdateDataUpdateInfo writes a DataUpdate's key, version and date back.
 */
using System.Data;
using System.Text;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.Med007.DataObjects;

namespace MiteVel.Lorvalor.Med007.DataObjects.AdoNet.DBF
{
    public class DBFDataUpdateDao : IDataUpdateDao
    {
        #region CTOR
        /// <summary>
        /// Constructor
        /// </summary>
        public DBFDataUpdateDao(string dataProvider, string connectionString)
        {
            // The instance keeps no fields of its own, and every query below goes through Db after
            // these two assignments.
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the value can be used inside a SQL string literal.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            // Null stays null; for example O'Neil becomes O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }

        #region Interface Implementation

        public IDataUpdate GetDataUpdateInfo()
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM [UPDATE] ");
            DataTable dt = Db.GetDataTable(querySelection.ToString());
            // Only the first row is read, and an empty table yields null.
            if (dt.Rows.Count > 0)
            {
                // int.Parse throws FormatException when DATE or VERSION is empty or not a whole
                // number.
                return new DataUpdate()
                           {
                               DataDateInt = int.Parse(dt.Rows[0]["DATE"].ToString()),
                               VersionInt = int.Parse(dt.Rows[0]["VERSION"].ToString()),
                               Key = dt.Rows[0]["PUBLIC_KEY"].ToString()
                           };
            }
            else return null;
        }

        public void UpdateDataUpdateInfo(IDataUpdate data)
        {
            StringBuilder updateStatement = new StringBuilder();
            updateStatement.Append(@" UPDATE [UPDATE]");
            // There is no WHERE clause, so every row gets the values. With Key a'b, VersionInt 3
            // and DataDateInt 5 this appends SET PUBLIC_KEY = 'a''b', VERSION = '3', [DATE] = '5'.
            // A null Key gives PUBLIC_KEY = ''.
            updateStatement.Append(" SET PUBLIC_KEY = '" + EscapeLiteral(data.Key) + "'" + ", VERSION = '" + data.VersionInt + "', [DATE] = '" + data.DataDateInt + "'");
            Db.Update(updateStatement.ToString());
        }
        #endregion
    }
}
