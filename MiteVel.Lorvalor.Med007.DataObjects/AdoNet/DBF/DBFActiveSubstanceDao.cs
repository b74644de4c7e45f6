/*
 * Reads substance data from two tables. SUB002 rows become IActiveSubstanceLookup objects holding
 * a class code, description and generic code. ACT002 rows become IActiveSubstance objects that
 * link a product code (PSEU) and a generic code to a dosage. Each public method builds a SELECT
 * string, gets a DataTable from Db and passes it to the matching Make...s method, which maps every
 * row through its single-row builder. Filter values are quoted through EscapeSql before they are
 * placed in the WHERE clause.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.Med007.BusinessObjects;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DataObjects.AdoNet.DBF {
    public class DBFActiveSubstanceDao : IActiveSubstanceDao {
        public DBFActiveSubstanceDao( string dataProvider, string connectionString ) {
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;
        }

        /// <summary>
        /// Returns every SUB002 row with no filter or ordering. An empty table gives an empty list,
        /// never null.
        /// </summary>
        public List<IActiveSubstanceLookup> GetActiveSubstances() {
            StringBuilder sbCommandText = new StringBuilder();

            sbCommandText.Append( " SELECT * " );
            sbCommandText.Append( " FROM SUB002 " );

            DataTable dt = Db.GetDataTable( sbCommandText.ToString() );

            return MakeActiveSubstanceLookups( dt );
        }

        /// <summary>
        /// Returns all ACT002 rows whose PSEU equals the given code, one object per row. When
        /// nothing matches, the result is an empty list.
        /// </summary>
        public List<IActiveSubstance> GetActiveSubstancesForProduct( string uniqueLorvalorCode ) {
            StringBuilder sbCommandText = new StringBuilder();

            sbCommandText.Append( " SELECT * " );
            sbCommandText.Append( " FROM ACT002 " );
            sbCommandText.Append( " WHERE PSEU = '"
                + EscapeSql( uniqueLorvalorCode ) + "'" );

            DataTable dt = Db.GetDataTable( sbCommandText.ToString() );

            return MakeActiveSubstances( dt );
        }

        /// <summary>
        /// Works like GetActiveSubstancesForProduct but filters ACT002 on GENERICNR, so it lists
        /// every row that carries the given generic code.
        /// </summary>
        public List<IActiveSubstance> GetActiveSubstancesForGenericCode(string genericCode) {
            StringBuilder sbCommandText = new StringBuilder();

            sbCommandText.Append( " SELECT * " );
            sbCommandText.Append( " FROM ACT002 " );
            sbCommandText.Append( " WHERE GENERICNR = '"
                + EscapeSql( genericCode ) + "'" );

            DataTable dt = Db.GetDataTable( sbCommandText.ToString() );

            return MakeActiveSubstances( dt );
        }

        /// <summary>
        /// Doubles single quotes, so A'B becomes A''B and the value cannot close the literal. Null
        /// is returned as null and then concatenates as an empty string.
        /// </summary>
        private static string EscapeSql( string value ) {
            return value == null ? null : value.Replace( "'", "''" );
        }

        private static List<IActiveSubstance> MakeActiveSubstances( DataTable dt ) {
            List<IActiveSubstance> activeSubstances = new List<IActiveSubstance> ();

            foreach (DataRow row in dt.Rows) {
                activeSubstances.Add( MakeActiveSubstance( row ) );
            }

            return activeSubstances;
        }

        private static IActiveSubstance MakeActiveSubstance( DataRow row ) {
            // Column values are read with ToString, so a DBNull column becomes an empty string
            // rather than null.
            string dos = row["DOS"].ToString();
            string pseu = row["PSEU"].ToString();
            string genericCode = row["GENERICNR"].ToString();

            ActiveSubstance activeSubstance = new ActiveSubstance();
            activeSubstance.Dosage = dos;
            activeSubstance.GenericCode = genericCode;
            activeSubstance.UniqueLorvalorCode = pseu;
            return activeSubstance;
        }

        /// <summary>
        /// Maps one SUB002 row. Its GenericCode comes from GENERICNR, the same column name that
        /// GetActiveSubstancesForGenericCode filters ACT002 on.
        /// </summary>
        private static IActiveSubstanceLookup MakeActiveSubstanceLookup(DataRow row) {
            string classCode = row["ACT_CLASS"].ToString();
            string description = row["ACTSUB"].ToString();
            string genericCode = row["GENERICNR"].ToString();
            ActiveSubstanceLookup lookup = new ActiveSubstanceLookup();
            lookup.ClassCode = classCode;
            lookup.Description = description;
            lookup.GenericCode = genericCode;
            return lookup;
        }

        private static List<IActiveSubstanceLookup> MakeActiveSubstanceLookups( DataTable dt ) {
            List<IActiveSubstanceLookup> activeSubstances = new List<IActiveSubstanceLookup> ();

            foreach (DataRow row in dt.Rows) {
                activeSubstances.Add( MakeActiveSubstanceLookup( row ) );
            }

            return activeSubstances;
        }
    }
}
