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
    /// Loads the whole ICD10 table with no filter or sort; DBNull cells become empty strings.
    /// </summary>
    public class DBFICD10Dao : IICD10Dao
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DBFICD10Dao(string dataProvider, string connectionString)
        {
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;
        }
        #region Interface Implementation

        /// <summary>
        /// Load all ICD10s
        /// </summary>
        public List<IICD10> GetICD10s()
        {
            StringBuilder querySelection = new StringBuilder();
            querySelection.Append(@" SELECT * ");
            querySelection.Append(@" FROM ICD10 ");
            // Every call reads every row, so callers that search repeatedly should keep the list.
            DataTable dt = Db.GetDataTable(querySelection.ToString());
            return MakeICD10s(dt);
        }
        
        /// <summary>
        /// Given a DataTable, this method creates an ICD10 object
        /// for each row from the DataTable and adds it to a list.  The
        /// list is returned.
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>A list of ICD10 objects</returns>
        private static List<IICD10> MakeICD10s(DataTable dt)
        {
            List<IICD10> items = new List<IICD10>();

            foreach (DataRow row in dt.Rows)
            {
                items.Add(MakeICD10(row));
            }
            return items;
        }

        /// <summary>
        /// This method creates a ICD10 object for a given
        /// row for a DataTable.  The propery values
        /// for the object are obtained from the provided
        /// DataRow.
        /// </summary>
        /// <param name="row">A DataRow containing the values used
        /// for the new ICD10.  Each item in this row is expected to have the keys:
        /// SEARCH_CAT, ICD10_DESC and ICD10_CODE.</param>
        /// <returns>An ICD10 object that has its Category, FullDescription and
        /// ICD10_Code properties set to values obtained from the provided
        /// DataRow</returns>
        private static IICD10 MakeICD10(DataRow row)
        {
            // SEARCH_CAT fills Category, and ICD10_DESC fills FullDescription, which the mapper
            // exposes as Description.
            return new ICD10()
            {
                Category = row["SEARCH_CAT"].ToString(),
                FullDescription = row["ICD10_DESC"].ToString(),
                ICD10_Code = row["ICD10_CODE"].ToString()
            };
        }
        #endregion
    }
}
