using Xunit;

namespace DBConversion.Tests
{
    public class CleanUpTests
    {
        [Fact]
        public void RemovingTheWorkingTablesDropsTheFunctionsThenEveryWorkingTable()
        {
            using (StandIn db = new StandIn())
            {
                DeleteDataTable.Execute(db.Connection());

                string[] sql = db.Sql();
                // Exactly two batches, in order: the functions are dropped before the tables.
                Assert.Equal(2, sql.Length);
                Assert.Contains("SELECT @SQL = 'DROP FUNCTION [dbo].[' + RTRIM(@name) +']'", sql[0]);
                Assert.Contains("where (Table_Name like 'xc_Data%' or Table_Name in ('xc_Recode', 'xc_Mapping'))", sql[1]);
                Assert.Contains("exec ('drop table ' + @table)", sql[1]);
            }
        }
    }
}
