using System.Data;
using System.Data.Common;

namespace MiteVel.Data.AdoNet
{
    /// <summary>
    /// Runs SQL on the database that ConnectionString names, through the ADO.NET provider whose
    /// invariant name is DataProvider (as registered with DbProviderFactories). Shared by every DAO.
    /// </summary>
    public static class Db
    {
        public static string ConnectionString { get; set; }

        public static string DataProvider { get; set; }

        /// <summary>
        /// Returns the rows the query selects, with the table's column names.
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory(DataProvider);
            using (DbConnection connection = CreateConnection(factory))
            using (DbCommand command = CreateCommand(connection, sql))
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Runs a statement; a failure throws the provider's exception.
        /// </summary>
        public static void Update(string sql)
        {
            using (DbConnection connection = CreateConnection(DbProviderFactories.GetFactory(DataProvider)))
            using (DbCommand command = CreateCommand(connection, sql))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private static DbConnection CreateConnection(DbProviderFactory factory)
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = ConnectionString;
            return connection;
        }

        private static DbCommand CreateCommand(DbConnection connection, string sql)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }
    }
}
