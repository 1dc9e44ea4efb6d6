/*
 * Drops the conversion's work tables in two ways. Execute with a SubmissionType removes only that
 * type's data, key and step tables. Execute without one removes every xc function and then every
 * xc data table.
 */
using System;
using System.Data.SqlClient;

namespace DBConversion {
    public static class DeleteDataTable {
        /// <summary>
        /// In LIKE, '_' matches any single character, so this drops every base table starting with
        /// xc, any character, then Data, plus xc_Recode and xc_Mapping.
        /// </summary>
        private const string DropTempDataTable = @"
declare @table varchar(100)
declare cur_xc_table cursor for
    select Table_Name from INFORMATION_SCHEMA.tables 
    where (Table_Name like 'xc_Data%' or Table_Name in ('xc_Recode', 'xc_Mapping')) and TABLE_TYPE = 'base table'
open cur_xc_table
fetch next from cur_xc_table into @table
while (@@FETCH_STATUS = 0)
begin
    exec ('drop table ' + @table)
    fetch next from cur_xc_table into @table
end
close cur_xc_table
deallocate cur_xc_table";

        /// <summary>
        /// Each drop is guarded by object_id, so a missing table is skipped.
        /// </summary>
        public static void Execute(ConnectionInfo conn, SubmissionType type) {
            conn.ExecuteCommand(GetDropDataTable(type), 30);
            conn.ExecuteCommand(GetDropKeyTable(type), 30);
            // The '#' in the template becomes the step number, 1 to 3.
            conn.ExecuteCommand(GetDropDupStepTable(type).Replace('#', '1'), 30);
            conn.ExecuteCommand(GetDropDupStepTable(type).Replace('#', '2'), 30);
            conn.ExecuteCommand(GetDropDupStepTable(type).Replace('#', '3'), 30);
        }

        public static void Execute(ConnectionInfo conn) {
            // Functions go first, then the tables.
            CreateFunctions.DropFunctions(conn);
            conn.ExecuteCommand(DropTempDataTable, 30);
        }

        private static string GetDropDataTable(SubmissionType type) {
            // object_id gives null for a missing table, so the guard is false and nothing is
            // dropped.
            return string.Format("if object_id('xc_Data_{0}') > 0 drop table xc_Data_{1}", (int)type, (int)type);
        }
        private static string GetDropKeyTable(SubmissionType type) {
            return string.Format("if object_id('xc_Data_{0}_Key') > 0 drop table xc_Data_{1}_Key", (int)type, (int)type);
        }
        /// <summary>
        /// Returns a template that still contains '#'; callers must replace it before running.
        /// </summary>
        private static string GetDropDupStepTable(SubmissionType type) {
            return string.Format("if object_id('xc_Data_{0}_Step_#') > 0 drop table xc_Data_{1}_Step_#", (int)type, (int)type);
        }
    }
}
