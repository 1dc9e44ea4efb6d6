/*
 * Rebuilds the contents of the xc_Mapping table for one conversion module. Execute first makes
 * sure the table exists and that CIHIID is 100 characters wide. It then deletes the module's rows
 * by AppID and reloads them through the matching AddMapping method. It finishes by recomputing the
 * IsWhere flag across the whole table, not just the reloaded module.
 */
using System;

namespace DBConversion
{
    public static partial class CreateMappingTable
    {
        /// <summary>
        /// The object_id guard means later runs leave an existing table as it is. IsWhere defaults
        /// to 0 for rows that don't set it.
        /// </summary>
        const string CreateMappTable = "if object_id('xc_Mapping') is null\r\n" +
            "create table dbo.xc_Mapping(\r\n" +
            "    code int identity(1, 1),\r\n" +
            "    AppID int,\r\n" +
            "    CIHIID varchar(100),\r\n" +
            "    TableName varchar(50),\r\n" +
            "    ColumnName varchar(50),\r\n" +
            "    FieldID int,\r\n" +
            "    Occurrence int,\r\n" +
            "    RecodeID int,\r\n" +
            "    MainDataType int, --1-Number, 2-String, 3-Date, 4-Time,5-Lookup\r\n" +
            "    FieldDataType int,\r\n" +
            "    LookupTable varchar(50),\r\n" +
            "    LookupID int,\r\n" +
            "    IsWhere int default 0\r\n" +
            ")";

        /// <summary>
        /// Runs every time, so a table created earlier with a narrower CIHIID is widened to match
        /// the create script.
        /// </summary>
        const string AlterMappTable = "alter table xc_Mapping alter column CIHIID varchar(100)";

        const string OCANSetIsWhere = "Update xc_Mapping\r\n" +
            "set IsWhere = 1\r\n" +
            "where appid = 600000 and Occurrence > 0 and (TableName in ('OCAN_ConditionCategories', 'OCAN_SummaryActions', 'OCAN_SummaryReferrals', 'OCAN_DemographicPhone')\r\n" +
            "or ColumnName in ('Medication', 'SourceInformation', 'Dosage', 'TakenAsPrescribed', 'OCANLead', 'ProgramName', 'FuncCentreNumber', 'OrgLHIN', \r\n" +
            "'OtherAgency', 'FullName', 'OtherContact'))\r\n\r\n"
        ;

        public static void Execute(ConnectionInfo conn, string module)
        {
            conn.ExecuteCommand(CreateMappTable, 30);
            conn.ExecuteCommand(AlterMappTable, 30);

            // An unmatched module name deletes and adds nothing, but the IsWhere updates below
            // still run over the existing rows.
            switch (module)
            {
                case "NRS":
                    conn.ExecuteCommand("delete from xc_Mapping where AppID between 100000 and 199999", 30);
                    AddMapping_NRS(conn);
                    break;
                case "CCRS":
                    conn.ExecuteCommand("delete from xc_Mapping where AppID between 200000 and 299999", 30);
                    AddMapping_CCRS(conn);
                    break;
                case "MHRS":
                    conn.ExecuteCommand("delete from xc_Mapping where AppID between 300000 and 399999", 30);
                    AddMapping_MHRS(conn);
                    break;
                case "NACRS":
                    conn.ExecuteCommand("delete from xc_Mapping where AppID in (30000, 38888)", 30);
                    AddMapping_NACRS(conn);
                    break;
                // DAD reloads both the DAD and SDS mappings after clearing AppIDs 10000 and 20000.
                case "DAD":
                    conn.ExecuteCommand("delete from xc_Mapping where AppID in (10000, 20000)", 30);
                    AddMapping_DAD(conn);
                    AddMapping_SDS(conn);
                    break;

                case "OCAN" :
                    conn.ExecuteCommand("delete from xc_Mapping where AppID = 600000", 30);
                    AddMapping_OCAN(conn);
                    break;
                case "CCM":
                    conn.ExecuteCommand("delete from xc_Mapping where AppID in (400000, 499999)", 30);
                    AddMapping_CCM(conn);
                    break;
            }

            // Null IsWhere counts as 0 here. A row with TableName and CIHIID set and Occurrence 2
            // becomes 1, while Occurrence 1 keeps its value.
            conn.ExecuteCommand("update xc_Mapping set IsWhere = 1 where isnull(TableName, '') <> '' and isnull(CIHIID, '') <> '' and Occurrence > 1 and isnull(IsWhere, 0) = 0", 30);
            // Rows lacking TableName or CIHIID, whether empty or null, are forced to 0, including
            // those with null IsWhere. The two updates match disjoint rows, so their order does
            // not matter.
            conn.ExecuteCommand("update xc_Mapping set IsWhere = 0 where (isnull(TableName, '') = '' or isnull(CIHIID, '') = '') and isnull(IsWhere, -1) <> 0 ", 30);

        }
    }
}
