using System.Data;
using System.Data.SqlClient;

namespace DBConversion
{
    /// <summary>
    /// The SQL Server connection every step runs on: a SQL login to one database. Each call opens
    /// its own pooled connection.
    /// </summary>
    public class ConnectionInfo
    {
        private string ConnectionString { get; set; }

        public ConnectionInfo(string server, string database, string userName, string password)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = server;
            builder.InitialCatalog = database;
            builder.UserID = userName;
            builder.Password = password;
            ConnectionString = builder.ConnectionString;
        }

        public void ExecuteCommand(string sql)
        {
            ExecuteCommand(sql, 30);
        }

        /// <summary>
        /// Runs one batch; timeout is the command timeout in seconds. Values go in as parameters.
        /// </summary>
        public void ExecuteCommand(string sql, int timeout, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.CommandTimeout = timeout;
                command.Parameters.AddRange(parameters);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public void FillDataSet(DataSet ds, string sql, string tableName)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
            {
                adapter.Fill(ds, tableName);
            }
        }
    }
}
