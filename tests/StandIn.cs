using System.Linq;
using DBConversion;
using SqlServerStandIn;

namespace DBConversion.Tests
{
    /// <summary>
    /// The in-process SQL Server stand-in and a real ConnectionInfo pointed at it.
    /// </summary>
    public class StandIn : System.IDisposable
    {
        public StandInServer Server { get; } = new StandInServer(0);

        public ConnectionInfo Connection()
        {
            return new ConnectionInfo("127.0.0.1," + Server.Port, "Conversion", "converter", "secret");
        }

        public string[] Sql()
        {
            return Server.Requests.Select(r => r.Sql).ToArray();
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
