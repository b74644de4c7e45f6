/*
 * Reads the rows of the ATC007S table into IATC objects and writes L5 codes back into it, using
 * SQL text built by string concatenation and run through Db. The constructor hands the provider
 * and connection string to Db before any query runs. GetATCs builds a SELECT, gets a DataTable and
 * passes it to MakeATCs, which maps each row through MakeATC. UpdateATCs issues one UPDATE per
 * item, with every value quoted through EscapeSql.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects.AdoNet.DBF {
    public class DBFATCDao : IATCDao {

        public DBFATCDao( string dataProvider, string connectionString ) {
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;
        }

        public List<IATC> GetATCs() {
            // An empty string means no ORDER BY clause is added.
            return GetATCs( "" );
        }
        public List<IATC> GetATCs(string sortExpression) {
            StringBuilder sbCommandText = new StringBuilder();

            sbCommandText.Append( " SELECT * " );
            sbCommandText.Append( " FROM ATC007S " );

            // The sort expression is appended unquoted, so it must be valid SQL over ATC007S
            // columns, for example "L5_DESC DESC".
            if (!string.IsNullOrEmpty( sortExpression ))
                sbCommandText.Append( " ORDER BY " + sortExpression );

            DataTable dt = Db.GetDataTable( sbCommandText.ToString() );

            return MakeATCs( dt );
        }

        public List<string> UpdateATCs(List<IATC> atcs) {
            List<string> errorList = new List<string>();

            // Each item is updated inside its own try block, so a failing row adds a message and
            // the loop moves on to the next item. An empty returned list means every update ran
            // without an exception.
            foreach (IATC atc in atcs) {
                try {
                    StringBuilder sbCommandText = new StringBuilder();

                    sbCommandText.Append( " UPDATE  ATC007S" );

                    // The row is matched on its four description columns rather than on a code, so
                    // every row that equals all four receives the new L5_CODE7.
                    sbCommandText.Append(
                          " SET L5_CODE7 = '" + EscapeSql( atc.L5Code ) + "'"
                        + "  WHERE L5_DESC = '" + EscapeSql( atc.L5Description ) + "'"
                        + " AND L4_DESC = '" + EscapeSql( atc.L4Description ) + "'"
                        + " AND L3_DESC = '" + EscapeSql( atc.L3Description ) + "'"
                        + " AND L2_DESC = '" + EscapeSql( atc.L2Description ) + "'");

                    Db.Update( sbCommandText.ToString() );
                }
                catch {
                    errorList.Add( "The product " + atc.L5Code + " in table ATC007S.dbf could not be encrypted because "
                        + "the field is most probably to short to handle the new value. Please make sure the database fields are correct" );
                }
            }

            return errorList;
        }

        private static string EscapeSql( string value ) {
            // Doubles each single quote so the value stays inside its quoted literal: O'Neil
            // becomes O''Neil. A null value is returned as null, and concatenating null yields an
            // empty string, so the comparison becomes = ''.
            return value == null ? null : value.Replace( "'", "''" );
        }

        private static List<IATC> MakeATCs( DataTable dt ) {
            List<IATC> atcs = new List<IATC>();

            foreach (DataRow row in dt.Rows) {
                atcs.Add( MakeATC( row ) );
            }

            return atcs;
        }

        private static IATC MakeATC( DataRow row ) {
            ATC atc = new ATC();
            atc.L5Code = row["L5_CODE7"].ToString();
            atc.L5Description = row["L5_DESC"].ToString();
            atc.L4Description = row["L4_DESC"].ToString();
            atc.L3Description = row["L3_DESC"].ToString();
            atc.L2Description = row["L2_DESC"].ToString();
            // DDD joins three columns with single spaces. With STR "10", DOS "mg" and ADMIN_ROUT
            // "O" it becomes "10 mg O". A DBNull column adds an empty string, but its surrounding
            // spaces remain.
            atc.DDD = row["STR"] + " " + row["DOS"] + " " + row["ADMIN_ROUT"];

            return atc;
        }
    }
}
