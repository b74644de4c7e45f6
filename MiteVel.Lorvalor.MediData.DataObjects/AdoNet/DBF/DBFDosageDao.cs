/*
 * Looks up four kinds of dosage part, actions, instructions, routes and products, each from its
 * own table. Every kind follows one pattern. A parameterless list method forwards an empty sort,
 * the sorted list method builds a SELECT with an optional checked ORDER BY, and the by-code method
 * adds a quoted WHERE. List and single lookups turn rows into objects through the same static row
 * mappers. The Quote and IsSafeSortExpression helpers filter the text that is spliced into the
 * SQL.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.MediData.BusinessObjects;
using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;

namespace  MiteVel.Lorvalor.MediData.DataObjects.AdoNet.DBF 
{
	public class DBFDosageDao : IDosageDao 
    {
        #region Constructing
		/// <summary>
		/// Connection settings are written to the static Db rather than kept on this instance.
		/// </summary>
		public DBFDosageDao(string dataProvider, string connectionString)
		{
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;		
		}
        #endregion

        #region DosageAction
        public List<IDosagePart> GetDosageActions()
        {
            // An empty sort expression skips the ORDER BY, so rows come back in whatever order the
            // provider returns them.
            return GetDosageActions("");
        }

        public IDosagePart GetDosageActionFromCode(string code)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            // Quote doubles each single quote so the code stays inside the literal; for example,
            // A'1 becomes 'A''1'.
            sb.Append(" FROM ACTI007 WHERE ACTION_COD = '" + Quote(code) + "'");

            DataTable dt = Db.GetDataTable(sb.ToString());

            // Indexing [0] takes only the first match. When no row matches, the empty list throws
            // ArgumentOutOfRangeException instead of returning null.
            return DBFDosageDao.MakeDosageActions(dt)[0];
        }

        public List<IDosagePart> GetDosageActions(string sortExpression)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM ACTI007 ");

            // A sort expression that fails IsSafeSortExpression is dropped without error, and the
            // query stays unsorted. For example, ACTION_DES DESC passes, but ACTION_DES;X is
            // ignored because of the semicolon.
            if (!string.IsNullOrEmpty(sortExpression) && IsSafeSortExpression(sortExpression))
                sb.Append(" ORDER BY " + sortExpression);

            DataTable dt = Db.GetDataTable(sb.ToString());

            return DBFDosageDao.MakeDosageActions(dt);
        }

        /// <summary>
        /// Keeps the row order and yields an empty list for an empty table. It is shared by the
        /// list lookup and the by-code lookup.
        /// </summary>
        private static List<IDosagePart> MakeDosageActions(DataTable dt)
        {
            List<IDosagePart> lst = new List<IDosagePart>();

            foreach (DataRow row in dt.Rows)
            {
                lst.Add(DBFDosageDao.MakeDosageAction(row));
            }

            return lst;
        }

        /// <summary>
        /// Column names must match ACTI007 exactly; a missing column makes the DataRow indexer
        /// throw ArgumentException.
        /// </summary>
        private static IDosagePart MakeDosageAction(DataRow row)
        {
            string code = row["ACTION_COD"].ToString();
            string description = row["ACTION_DES"].ToString();

            DosageAction itm = new DosageAction();
            itm.Code = code;
            itm.Description = description;

            return itm;
        }
        #endregion

        #region DosageInstruction
        public List<IDosagePart> GetDosageInstructions()
        {
            return GetDosageInstructions("");
        }

        public IDosagePart GetDosageInstructionFromCode(string code)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM INST007 WHERE INSTRUCT_C = '" + Quote(code) + "'");

            DataTable dt = Db.GetDataTable(sb.ToString());

            // As with the action lookup, this throws ArgumentOutOfRangeException when no
            // INSTRUCT_C row matches.
            return DBFDosageDao.MakeDosageInstructions(dt)[0];
        }

        public List<IDosagePart> GetDosageInstructions(string sortExpression)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM INST007 ");

            if (!string.IsNullOrEmpty(sortExpression) && IsSafeSortExpression(sortExpression))
                sb.Append(" ORDER BY " + sortExpression);

            DataTable dt = Db.GetDataTable(sb.ToString());

            return DBFDosageDao.MakeDosageInstructions(dt);
        }

        private static List<IDosagePart> MakeDosageInstructions(DataTable dt)
        {
            List<IDosagePart> lst = new List<IDosagePart>();

            foreach (DataRow row in dt.Rows)
            {
                lst.Add(DBFDosageDao.MakeDosageInstruction(row));
            }

            return lst;
        }

        private static IDosagePart MakeDosageInstruction(DataRow row)
        {
            string code = row["INSTRUCT_C"].ToString();
            string description = row["INSCTRUCT_"].ToString();
            string displayCode = row["SCRIPT_INS"].ToString();

            DosageInstruction itm = new DosageInstruction();
            itm.Code = code;
            itm.Description = description;
            itm.DisplayCode = displayCode;

            return itm;
        }
        #endregion

        #region DosageRoute
        public List<IDosagePart> GetDosageRoutes()
        {
            return GetDosageRoutes("");
        }

        public IDosagePart GetDosageRouteFromCode(string code)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM ROUT007 WHERE ROUTE_CODE = '" + Quote(code) + "'");

            DataTable dt = Db.GetDataTable(sb.ToString());

            // Throws ArgumentOutOfRangeException when no ROUTE_CODE row matches.
            return DBFDosageDao.MakeDosageRoutes(dt)[0];
        }

        public List<IDosagePart> GetDosageRoutes(string sortExpression)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM ROUT007 ");

            if (!string.IsNullOrEmpty(sortExpression) && IsSafeSortExpression(sortExpression))
                sb.Append(" ORDER BY " + sortExpression);

            DataTable dt = Db.GetDataTable(sb.ToString());

            return DBFDosageDao.MakeDosageRoutes(dt);
        }

        private static List<IDosagePart> MakeDosageRoutes(DataTable dt)
        {
            List<IDosagePart> lst = new List<IDosagePart>();

            foreach (DataRow row in dt.Rows)
            {
                lst.Add(DBFDosageDao.MakeDosageRoute(row));
            }

            return lst;
        }

        private static IDosagePart MakeDosageRoute(DataRow row)
        {
            string code = row["ROUTE_CODE"].ToString();
            string description = row["ROUTE_DESC"].ToString();

            DosageRoute itm = new DosageRoute();
            itm.Code = code;
            itm.Description = description;

            return itm;
        }
        #endregion

        #region DosageProduct
        public List<IDosagePart> GetDosageProducts()
        {
            return GetDosageProducts("");
        }

        public IDosagePart GetDosageProductFromCode(string code)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM DES007S WHERE T_C = '" + Quote(code) + "'");

            DataTable dt = Db.GetDataTable(sb.ToString());

            // Matches on T_C, the same column that MakeDosageProduct stores as Code; with no
            // match, [0] throws ArgumentOutOfRangeException.
            return DBFDosageDao.MakeDosageProducts(dt)[0];
        }

        public List<IDosagePart> GetDosageProducts(string sortExpression)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM DES007S ");

            if (!string.IsNullOrEmpty(sortExpression) && IsSafeSortExpression(sortExpression))
                sb.Append(" ORDER BY " + sortExpression);

            DataTable dt = Db.GetDataTable(sb.ToString());

            return DBFDosageDao.MakeDosageProducts(dt);
        }

        private static List<IDosagePart> MakeDosageProducts(DataTable dt)
        {
            List<IDosagePart> lst = new List<IDosagePart>();

            foreach (DataRow row in dt.Rows)
            {
                lst.Add(DBFDosageDao.MakeDosageProduct(row));
            }

            return lst;
        }

        private static IDosagePart MakeDosageProduct(DataRow row)
        {
            string code = row["T_C"].ToString();
            string description = row["DESCRIPTIO"].ToString();
            string pluralDescription = row["PLURAL_DES"].ToString();
            string dosageKey = row["SHORT_DOSS"].ToString();

            DosageProduct itm = new DosageProduct();
            itm.Code = code;
            itm.Description = description;
            itm.DosageKey = dosageKey;
            itm.PluralDescription = pluralDescription;

            return itm;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Doubles every single quote for use inside an SQL string literal, so it's becomes it''s.
        /// A null value is treated as empty text instead of throwing.
        /// </summary>
        private static string Quote(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Accepts only letters, digits, underscore, space, comma, period and square brackets,
        /// which is enough for column lists such as [ROUTE_DESC] DESC, ROUTE_CODE. Any other
        /// character rejects the whole expression. char.IsLetterOrDigit also admits non-ASCII
        /// letters and digits. An empty string passes, but every caller tests for empty first.
        /// </summary>
        private static bool IsSafeSortExpression(string sortExpression)
        {
            foreach (char ch in sortExpression)
            {
                if (!char.IsLetterOrDigit(ch) && ch != '_' && ch != ' ' && ch != ',' && ch != '.' && ch != '[' && ch != ']')
                    return false;
            }

            return true;
        }
        #endregion
	}
}
