using System.Data.SqlClient;


namespace DBConversion
{
    /// <summary>
    /// The following interface for specifying the SQL connection properties
    /// </summary>
    public interface IConnectionInfo
    {
        /// <summary>
        /// Specify the SQL server
        /// </summary>
        string Server { get; }

        /// <summary>
        /// Specify the database name
        /// </summary>
        string Database { get; }

        /// <summary>
        /// Specify the user name
        /// </summary>
        string UserName { get; }

        /// <summary>
        /// Specify the password
        /// </summary>
        string Password { get; }

        /// <summary>
        /// Returns an SQLConnection properties (server, database, username, and password)
        /// </summary>
        ConnectionInfo GetConnectionInfo();
    }
}
