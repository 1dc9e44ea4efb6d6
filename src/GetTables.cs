/*
 * Lists the distinct table and occurrence pairs mapped in xc_Mapping for one submission type. For
 * each pair it names the staging table that holds its data and a sort key. Command substitutes the
 * type's integer value as AppID, and Execute returns the rows as a table named "Tables".
 */
using System;
using System.Data;

namespace DBConversion
{
    public static class GetTables
    {
        /// <summary>
        /// SortOrder becomes '0' for VH_Record and '1' for other VH tables, and both digits sort
        /// before letter-led names, so VH_Record always comes first. For AppID 38888, every name
        /// not like VH_CJRR% is blanked and then dropped by the outer filter. DataTable routes to
        /// split staging tables for 10000, 20000 and 600000; 600000 is split by CIHIID prefix and
        /// Occurrence. Other AppIDs get 'xc_Data_' plus the AppID. Distinct collapses repeated
        /// mapping rows into one pair.
        /// </summary>
        private const string sql = @"
select TableName, Occurrence,  DataTable, SortOrder = (case when TableName = 'VH_Record' then '0' when TableName like 'VH%' then '1' else TableName end)
from 
    (select distinct 
        TableName = (case when AppID = 38888 and TableName not like 'VH_CJRR%' then '' else TableName end), 
        Occurrence,
		DataTable = (case when AppID = 10000 
                          then (case when TableName = 'DAD_Intervention' then 'xc_data_10000_Intervention' 
									 when TableName = 'DAD_Project' then 'xc_data_10000_Project' 
									 when TableName like 'VH_CJRR%' then 'xc_data_10000_CJRR' 
									 else 'xc_data_10000' end)
                          when AppID = 20000 
                          then (case when TableName = 'SDS_Intervention' then 'xc_data_20000_Intervention' 
									 when TableName = 'SDS_Project' then 'xc_data_20000_Project' 
									 when TableName like 'VH_CJRR%' then 'xc_data_20000_CJRR' 
									 else 'xc_data_20000' end)
                          when AppID = 600000 
                          then (case when CIHIID not like 'domain%' and Occurrence = 0 then 'xc_data_600000' 
									 when CIHIID like 'domain%' and Occurrence = 0 then 'xc_data_600000_domain' 
									 when Occurrence > 0 and tablename = 'OCAN_MISCode' then 'xc_data_600000_miscode' 
									 when Occurrence > 0 and tablename <> 'OCAN_MISCode' then 'xc_data_600000_occurrence' 
									 else '' end)
                          else 'xc_Data_' + cast(AppID as varchar(10))
					end)
     from [dbo].[xc_Mapping] where AppID = **** and TableName <> '') a
where TableName <> '' and  TableName <> 'CC_CancerStages'
order by DataTable, SortOrder, TableName, Occurrence
";
        public static DataSet Execute(ConnectionInfo conn, SubmissionType type)
        {
            DataSet ds = new DataSet();
            conn.FillDataSet(ds, Command(type), "Tables");
            return ds;
        }

        private static string Command(SubmissionType type)
        {
            // The integer value of the enum is the AppID used throughout the query.
            return sql.Replace("****", ((int)type).ToString());
        }
    }
}
