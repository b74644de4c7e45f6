/*
 * Reads the store's update record: the first row of the UPDATE table becomes a DataUpdate holding
 * an integer date and version, or the method returns null when the table has no rows.
 */
using System.Text;
using System.Data;
using MiteVel.Data.AdoNet;
using MiteVel.Lorvalor.MediData.BusinessObjects;
using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;

namespace  MiteVel.Lorvalor.MediData.DataObjects.AdoNet.DBF 
{
	public class DBFDataUpdateDao : IDataUpdateDao 
    {
        #region Constructing
		public DBFDataUpdateDao(string dataProvider, string connectionString)
		{
            Db.ConnectionString = connectionString;
            Db.DataProvider = dataProvider;		
		}
        #endregion

        #region Data Update
        public IDataUpdate GetDataUpdateInfo()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT * ");
            sb.Append(" FROM [UPDATE] ");

            DataTable dt = Db.GetDataTable(sb.ToString());

            if (dt.Rows.Count > 0)
            {
                DataUpdate dataUpdate = new DataUpdate();
                // Only row 0 is read. Each column must hold integer text: "12" becomes 12, while
                // any other text throws FormatException.
                dataUpdate.DataDateInt = int.Parse(dt.Rows[0]["DATE"].ToString());
                dataUpdate.VersionInt = int.Parse(dt.Rows[0]["VERSION"].ToString());

                return dataUpdate;
            }
            else
                return null;
        }
        #endregion
	}
}
