/*
 * Reads the mapping rows of one table and occurrence for a submission type from xc_Mapping, each
 * with a FormatColumn expression produced by xc_fn_get_column. Command builds the query text and
 * Execute fills it into a table named "Tables".
 */
using System;
using System.Data;

namespace DBConversion
{
    public static class GetColumns
    {
        public static DataSet Execute(ConnectionInfo conn, SubmissionType type, string TableName, int Occurrence, string useRegionProvider, string useHospitalProvider, string useRegionCoder, string useHospitalCoder)
        {
            DataSet ds = new DataSet();
            conn.FillDataSet(ds, Command(type, TableName, Occurrence, useRegionProvider, useHospitalProvider, useRegionCoder, useHospitalCoder), "Tables");
            return ds;
        }
        private static string Command(SubmissionType type, string TableName, int Occurrence, string useRegionProvider, string useHospitalProvider, string useRegionCoder, string useHospitalCoder)
        {
            // The four use* strings are spliced in as raw SQL arguments, so they must already be
            // valid SQL expressions. The three key columns are excluded, and rows come back
            // ordered by Code.
            string sql = @"
select [CIHIID], [TableName], [ColumnName], [FieldID], [Occurrence], [RecodeID], [MainDataType], [FieldDataType], [LookupTable], [LookupID], [IsWhere],
    [dbo].[xc_fn_get_column] (AppID, CIHIID, RecodeID, LookupTable, LookupID, " + useRegionProvider + ", " + useHospitalProvider + ", " + useRegionCoder + ", " + useHospitalCoder + @") as FormatColumn
from [dbo].[xc_Mapping]  where AppID = **** and TableName = '####' and ColumnName not in ('ChartNumber', 'InstitutionNumber', 'VisitDate') and Occurrence = @@@@
order by Code 
";
            // A null TableName becomes empty, and quotes are doubled so that O'X becomes O''X
            // inside the literal.
            return sql.Replace("****", ((int)type).ToString()).Replace("####", (TableName ?? "").Replace("'", "''")).Replace("@@@@", Occurrence.ToString());
        }
    }
}
