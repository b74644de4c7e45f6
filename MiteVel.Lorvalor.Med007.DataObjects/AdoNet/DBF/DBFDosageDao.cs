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
    /// Reads dosage actions, instructions, routes and products from their DBF tables, each with
    /// list, sorted list and lookup-by-code forms.
    /// </summary>
    public class DBFDosageDao : IDosageDao
    {
        #region CTOR
        /// <summary>
        /// Constructor
        /// </summary>
        public DBFDosageDao(string dataProvider, string connectionString)
        {
            // Db is shared by every DAO, so building any DAO resets the connection for all of
            // them; the last constructor called wins.
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the value can be used inside a SQL string literal.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            // Doubling single quotes keeps a code such as O'B inside the literal, giving 'O''B';
            // null passes through and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Orders the rows of the table by the given column sort expression.
        /// </summary>
        private static DataTable SortTable(DataTable dt, string sortExpression)
        {
            // Null or empty keeps the provider's row order and returns the same table, so the
            // unsorted overloads pass an empty string.
            if (string.IsNullOrEmpty(sortExpression))
                return dt;
            dt.DefaultView.Sort = sortExpression;
            // ToTable copies the rows in view order; without it the rows would stay in the
            // unsorted order when enumerated.
            return dt.DefaultView.ToTable();
        }

        #region Interface Implementation

        /// <summary>
        /// Load all DosageActions irrespective of the
        /// sort direction.
        /// </summary>
        public List<IDosagePart> GetDosageActions()
        {
            return GetDosageActions("");
        }
        public IDosagePart GetDosageActionFromCode(string code)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM ACTI007 WHERE ACTION_COD = '" + EscapeLiteral(code) + "'");
            DataTable dt = Db.GetDataTable(querySelection.ToString());
            // Indexing [0] throws ArgumentOutOfRangeException when no row has the code; with
            // duplicate codes only the first row is returned.
            return MakeDosageActions(dt)[0];
        }

        /// <summary>
        /// sortExpression uses DataView syntax on the loaded columns, for example "ACTION_DES
        /// DESC", and is applied in memory after the full table is read.
        /// </summary>
        public List<IDosagePart> GetDosageActions(string sortExpression)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM ACTI007 ");
            DataTable dt = SortTable(Db.GetDataTable(querySelection.ToString()), sortExpression);
            return MakeDosageActions(dt);
        }

        /// <summary>
        /// Given a DataTable, this method creates a DosageAction object
        /// for each row from the DataTable and adds it to a list.  The
        /// list is returned.
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>A list of DosageAction objects</returns>
        private static List<IDosagePart> MakeDosageActions(DataTable dt)
        {
            List<IDosagePart> items = new List<IDosagePart>();

            foreach (DataRow row in dt.Rows)
            {
                items.Add(MakeDosageAction(row));
            }
            return items;
        }

        /// <summary>
        /// This method creates a DosageAction object for a given
        /// row for a DataTable.  The propery values
        /// for the object are obtained from the provided
        /// DataRow.
        /// </summary>
        /// <param name="row">A DataRow containing the values used
        /// for the new DosageAction.  Each item in this row is expected to have the keys:
        /// ACTION_COD and ACTION_DES.</param>
        /// <returns>A DosageAction object that has its Code and Description
        /// properties set to values obtained from the provided
        /// DataRow</returns>
        private static IDosagePart MakeDosageAction(DataRow row)
        {
            // ToString turns a DBNull cell into an empty string, so missing values never come back
            // as null.
            string code = row["ACTION_COD"].ToString();
            string description = row["ACTION_DES"].ToString();
            return new DosageAction { Code=code, Description=description };
        }
        #endregion

        #region Interface Implementation

        /// <summary>
        /// Load all DosageInstructions irrespective of the
        /// sort direction.
        /// </summary>
        public List<IDosagePart> GetDosageInstructions()
        {
            return GetDosageInstructions("");
        }
        public IDosagePart GetDosageInstructionFromCode(string code)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM INST007 WHERE INSTRUCT_C = '" + EscapeLiteral(code) + "'");
            DataTable dt = Db.GetDataTable(querySelection.ToString());
            // Same rule as the action lookup: no match throws, and duplicates return the first
            // row.
            return MakeDosageInstructions(dt)[0];
        }

        public List<IDosagePart> GetDosageInstructions(string sortExpression)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM INST007 ");
            DataTable dt = SortTable(Db.GetDataTable(querySelection.ToString()), sortExpression);
            return MakeDosageInstructions(dt);
        }

        /// <summary>
        /// Given a DataTable, this method creates a DosageInstruction object
        /// for each row from the DataTable and adds it to a list.  The
        /// list is returned.
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>A list of DosageInstruction objects</returns>
        private static List<IDosagePart> MakeDosageInstructions(DataTable dt)
        {
            List<IDosagePart> items = new List<IDosagePart>();

            foreach (DataRow row in dt.Rows)
            {
                items.Add(MakeDosageInstruction(row));
            }
            return items;
        }

        /// <summary>
        /// This method creates a DosageInstruction object for a given
        /// row for a DataTable.  The propery values
        /// for the object are obtained from the provided
        /// DataRow.
        /// </summary>
        /// <param name="row">A DataRow containing the values used
        /// for the new DosageInstruction.  Each item in this row is expected to have the keys:
        /// INSTRUCT_C, INSCTRUCT_ and SCRIPT_INS.</param>
        /// <returns>A DosageInstruction object that has its Code, Description and
        /// DisplayCode properties set to values obtained from the provided
        /// DataRow</returns>
        private static IDosagePart MakeDosageInstruction(DataRow row)
        {
            string code = row["INSTRUCT_C"].ToString();
            // INSCTRUCT_ is the column name as stored in the table, not a typo to correct here.
            string description = row["INSCTRUCT_"].ToString();
            string displayCode = row["SCRIPT_INS"].ToString();
            return new DosageInstruction { Code = code, Description = description, DisplayCode = displayCode};
        }
        #endregion

        #region Interface Implementation

        /// <summary>
        /// Load all DosageRoutes irrespective of the
        /// sort direction.
        /// </summary>
        public List<IDosagePart> GetDosageRoutes()
        {
            return GetDosageRoutes("");
        }
        public IDosagePart GetDosageRouteFromCode(string code)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM ROUT007 WHERE ROUTE_CODE = '" + EscapeLiteral(code) + "'");
            DataTable dt = Db.GetDataTable(querySelection.ToString());
            // No match throws; duplicates return the first row.
            return MakeDosageRoutes(dt)[0];
        }

        public List<IDosagePart> GetDosageRoutes(string sortExpression)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM ROUT007 ");
            DataTable dt = SortTable(Db.GetDataTable(querySelection.ToString()), sortExpression);
            return MakeDosageRoutes(dt);
        }

        /// <summary>
        /// Given a DataTable, this method creates a DosageRoute object
        /// for each row from the DataTable and adds it to a list.  The
        /// list is returned.
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>A list of DosageRoute objects</returns>
        private static List<IDosagePart> MakeDosageRoutes(DataTable dt)
        {
            List<IDosagePart> items = new List<IDosagePart>();

            foreach (DataRow row in dt.Rows)
            {
                items.Add(MakeDosageRoute(row));
            }
            return items;
        }

        /// <summary>
        /// This method creates a DosageRoute object for a given
        /// row for a DataTable.  The propery values
        /// for the object are obtained from the provided
        /// DataRow.
        /// </summary>
        /// <param name="row">A DataRow containing the values used
        /// for the new DosageRoute.  Each item in this row is expected to have the keys:
        /// ROUTE_CODE and ROUTE_DESC.</param>
        /// <returns>A DosageRoute object that has its Code and Description
        /// properties set to values obtained from the provided
        /// DataRow</returns>
        private static IDosagePart MakeDosageRoute(DataRow row)
        {
            string code = row["ROUTE_CODE"].ToString();
            string description = row["ROUTE_DESC"].ToString();
            return new DosageRoute { Code = code, Description = description };
        }
        #endregion

        #region Interface Implementation

        /// <summary>
        /// Load all DosageProducts irrespective of the
        /// sort direction.
        /// </summary>
        public List<IDosagePart> GetDosageProducts()
        {
            return GetDosageProducts("");
        }
        public IDosagePart GetDosageProductFromCode(string code)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM DES007S WHERE T_C = '" + EscapeLiteral(code) + "'");
            DataTable dt = Db.GetDataTable(querySelection.ToString());
            // The lookup key is the T_C column; no match throws and duplicates return the first
            // row.
            return MakeDosageProducts(dt)[0];
        }

        public List<IDosagePart> GetDosageProducts(string sortExpression)
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM DES007S ");
            DataTable dt = SortTable(Db.GetDataTable(querySelection.ToString()), sortExpression);
            return MakeDosageProducts(dt);
        }

        /// <summary>
        /// Given a DataTable, this method creates a DosageProduct object
        /// for each row from the DataTable and adds it to a list.  The
        /// list is returned.
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>A list of DosageProduct objects</returns>
        private static List<IDosagePart> MakeDosageProducts(DataTable dt)
        {
            List<IDosagePart> items = new List<IDosagePart>();

            foreach (DataRow row in dt.Rows)
            {
                items.Add(MakeDosageProduct(row));
            }
            return items;
        }

        /// <summary>
        /// This method creates a DosageProduct object for a given
        /// row for a DataTable.  The propery values
        /// for the object are obtained from the provided
        /// DataRow.
        /// </summary>
        /// <param name="row">A DataRow containing the values used
        /// for the new DosageProduct.  Each item in this row is expected to have the keys:
        /// T_C, DESCRIPTIO, PLURAL_DES and SHORT_DOSS.</param>
        /// <returns>A DosageProduct object that has its Code, Description, DosageKey
        /// and PluralDescription properties set to values obtained from the provided
        /// DataRow</returns>
        private static IDosagePart MakeDosageProduct(DataRow row)
        {
            string code = row["T_C"].ToString();
            string description = row["DESCRIPTIO"].ToString();
            string pluralDescription = row["PLURAL_DES"].ToString();
            string dosageKey = row["SHORT_DOSS"].ToString();
            return new DosageProduct { Code = code, Description = description, DosageKey = dosageKey, PluralDescription = pluralDescription };
        }
        #endregion
    }
}
