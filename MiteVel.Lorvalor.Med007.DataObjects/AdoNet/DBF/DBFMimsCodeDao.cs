/*
 * Lists the distinct MIMSCAT and DESCRIPTIO pairs of the MIM007D table as IMims objects.
 * GetMimsCodes builds the SELECT, optionally adds a caller-supplied ORDER BY and gets a DataTable
 * from Db. It then hands the table to MakeMimsCodes, which maps each row through MakeMimsCode.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects.AdoNet.DBF {
    public class DBFMimsCodeDao : IMimsDao {
        public DBFMimsCodeDao( string dataProvider, string connectionString ) {
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;
        }

        public List<IMims> GetMimsCodes() {
            // An empty sort expression leaves the rows in whatever order the query returns them.
            return GetMimsCodes( "" );
        }

        public List<IMims> GetMimsCodes(string sortExpression) {
            StringBuilder sbCommandText = new StringBuilder();

            // DISTINCT collapses only rows that share both category and description, so a category
            // with two different descriptions appears twice.
            sbCommandText.Append( " SELECT DISTINCT MIMSCAT, DESCRIPTIO " );
            sbCommandText.Append( " FROM MIM007D " );

            // The expression goes into the SQL unquoted and must name MIM007D columns, for example
            // "DESCRIPTIO".
            if (!string.IsNullOrEmpty( sortExpression ))
                sbCommandText.Append( " ORDER BY " + sortExpression );

            DataTable dt = Db.GetDataTable( sbCommandText.ToString() );

            return MakeMimsCodes( dt );
        }

        private static List<IMims> MakeMimsCodes(DataTable dt) {
            List<IMims> mimsCodes = new List<IMims> ();
            foreach (DataRow row in dt.Rows) {
                mimsCodes.Add( MakeMimsCode( row ) );
            }
            return mimsCodes;
        }

        private static IMims MakeMimsCode( DataRow row ) {
            string mimsCode = row["MIMSCAT"].ToString();
            string description = row["DESCRIPTIO"].ToString();

            Mims mims = new Mims();
            mims.MimsCode = mimsCode;
            mims.Description = description;
            return mims;
        }
    }
}
