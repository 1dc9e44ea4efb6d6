using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace DBConversion.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void DeleteDataTableDropsTheStagingKeyAndStepTablesOfAType()
        {
            using (StandIn db = new StandIn())
            {
                DeleteDataTable.Execute(db.Connection(), SubmissionType.NRS_Discharge);

                Assert.Equal(new[]
                {
                    "if object_id('xc_Data_100001') > 0 drop table xc_Data_100001",
                    "if object_id('xc_Data_100001_Key') > 0 drop table xc_Data_100001_Key",
                    "if object_id('xc_Data_100001_Step_1') > 0 drop table xc_Data_100001_Step_1",
                    "if object_id('xc_Data_100001_Step_2') > 0 drop table xc_Data_100001_Step_2",
                    "if object_id('xc_Data_100001_Step_3') > 0 drop table xc_Data_100001_Step_3",
                }, db.Sql());
            }
        }

        [Fact]
        public void ParametersTravelApartFromTheSql()
        {
            using (StandIn db = new StandIn())
            {
                string longText = new string('x', 5000);
                db.Connection().ExecuteCommand("insert into t(a, b, c) values(@a, @b, @c)", 30,
                    new SqlParameter("@a", "it's"), new SqlParameter("@b", 42), new SqlParameter("@c", longText));
                DataSet ds = new DataSet();
                db.Connection().FillDataSet(ds, "select a from t", "Tables");

                var requests = db.Server.Requests;
                Assert.Equal("insert into t(a, b, c) values(@a, @b, @c)", requests[0].Sql);
                Assert.Equal("it's", requests[0].Parameters["@a"]);
                Assert.Equal("42", requests[0].Parameters["@b"]);
                Assert.Equal(longText, requests[0].Parameters["@c"]);
                Assert.Equal("select a from t", requests[1].Sql);
                Assert.Empty(ds.Tables["Tables"].Rows);
            }
        }
    }
}
