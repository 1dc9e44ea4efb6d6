using System.Linq;
using Xunit;

namespace DBConversion.Tests
{
    public class MappingTests
    {
        [Fact]
        public void DadAndSdsGetOneRowForEachCihiidOfTheDadLayoutsWithTheirHostTables()
        {
            using (StandIn db = new StandIn())
            {
                CreateMappingTable.Execute(db.Connection(), "DAD");

                // Parameter values are recorded as text, so AppID, Occurrence and IsWhere are
                // compared as strings such as "10000" and "12".
                var rows = db.Server.Requests.Where(r => r.Sql.StartsWith("insert into xc_Mapping")).Select(r => r.Parameters).ToList();
                var layoutIDs = Files.Layout(DAD_Layout_2014_2017.Execute).Records.Values.Select(r => r.CIHIID)
                    .Concat(Files.Layout(DAD_Layout_2007_2008.Execute).Records.Values.Select(r => r.CIHIID)).Distinct();
                foreach (string appID in new[] { "10000", "20000" })
                {
                    var ids = rows.Where(r => r["@AppID"] == appID).Select(r => r["@CIHIID"]).ToList();
                    // Equal counts before and after Distinct mean no CIHIID repeats within one
                    // AppID. The next line then requires every layout ID to be present, while
                    // extra IDs still pass.
                    Assert.Equal(ids.Count, ids.Distinct().Count());
                    Assert.Empty(layoutIDs.Except(ids));
                }

                var chart = rows.Single(r => r["@AppID"] == "10000" && r["@CIHIID"] == "ChartNumber");
                Assert.Equal(new[] { "VH_Record", "ChartNumber" }, new[] { chart["@TableName"], chart["@ColumnName"] });
                var institution = rows.Single(r => r["@AppID"] == "20000" && r["@CIHIID"] == "InstitutionNumber");
                Assert.Equal(new[] { "VH_Visit", "InstitutionNumber", "INST_LookUp" }, new[] { institution["@TableName"], institution["@ColumnName"], institution["@LookupTable"] });
                var created = rows.Single(r => r["@AppID"] == "10000" && r["@CIHIID"] == "FileCreateDate");
                Assert.Equal(new[] { "VH_Status", "3" }, new[] { created["@TableName"], created["@RecodeID"] });
                var interv = rows.Single(r => r["@AppID"] == "20000" && r["@CIHIID"] == "IntervCode_12");
                // IntervCode_12 maps to column IntervCode with occurrence 12, and its IsWhere is
                // 1.
                Assert.Equal(new[] { "SDS_Intervention", "IntervCode", "12", "1" }, new[] { interv["@TableName"], interv["@ColumnName"], interv["@Occurrence"], interv["@IsWhere"] });
                var episode = rows.Single(r => r["@AppID"] == "10000" && r["@CIHIID"] == "IntervDate_03");
                // IntervDate_03 maps to the differently named column EpisodeStartDate, and its
                // occurrence is 3 without the leading zero.
                Assert.Equal(new[] { "DAD_Intervention", "EpisodeStartDate", "3" }, new[] { episode["@TableName"], episode["@ColumnName"], episode["@Occurrence"] });
                var project = rows.Single(r => r["@AppID"] == "10000" && r["@CIHIID"] == "Question3_01");
                Assert.Equal(new[] { "DAD_Project", "Question3", "1" }, new[] { project["@TableName"], project["@ColumnName"], project["@Occurrence"] });
                var other = rows.Single(r => r["@AppID"] == "10000" && r["@CIHIID"] == "Gender");
                // A CIHIID with no host table, such as Gender, keeps its own name as the column,
                // with an empty TableName and IsWhere 0.
                Assert.Equal(new[] { "", "Gender", "0" }, new[] { other["@TableName"], other["@ColumnName"], other["@IsWhere"] });
            }
        }
    }
}
