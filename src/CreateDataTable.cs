/*
 * Rebuilds the xc_Data staging tables whose columns come from an application's xc_Mapping rows.
 * Each public method sends one whole T-SQL batch through ConnectionInfo.ExecuteCommand. The batch
 * drops the target tables if they exist, creates them with a RecordID column, and then walks a
 * cursor over the mapping rows, adding one column for each non-empty CIHIID. Execute builds its
 * batch from the SubmissionType value. ExecuteOCAN and ExecuteDAD run fixed batches that spread
 * the columns over side tables and size them from FLD_Fields.
 */
using System;
using System.Data.SqlClient;

namespace DBConversion
{
    public static class CreateDataTable
    {
        /// <summary>
        /// Single-application batch, keyed by the **** token that Command replaces. The first
        /// mapping row in code order goes into the create statement beside an identity RecordID,
        /// and each later row is added with alter table. All columns are therefore varchar(50) and
        /// appear in code order. The leading drop lets the batch be rerun, since create fails on an
        /// existing table.
        /// </summary>
        private const string sql = @"
declare @AppID int
declare @sql varchar(max)
declare @CIHIID varchar(50)

set @AppID = ****

set @sql = 'if object_id(''xc_Data_' + cast(@AppID as varchar(10)) + ''') > 0 drop table xc_Data_' + cast(@AppID as varchar(10)) 
exec (@sql)
declare cur_mapping cursor for
    select CIHIID from xc_Mapping where AppID = @AppID and isnull(CIHIID, '') <> '' order by code
open cur_mapping
fetch next from cur_mapping into @CIHIID
set @sql = 'Create table xc_Data_' + cast(@AppID as varchar(10)) + '(RecordID int identity(1, 1), ' + @CIHIID + ' varchar(50))'
exec (@sql)
fetch next from cur_mapping into @CIHIID
while (@@FETCH_STATUS = 0)
begin
    set @sql ='alter table xc_Data_' + cast(@AppID as varchar(10)) + ' add ' + @CIHIID + ' varchar(50)'
    exec (@sql)
    fetch next from cur_mapping into @CIHIID
end
close cur_mapping
deallocate cur_mapping
";

        /// <summary>
        /// Routes each mapping row to one of four tables. With Occurrence 0, a domain-prefixed
        /// CIHIID goes to _domain and any other CIHIID goes to the main table. With Occurrence
        /// above 0, OCAN_MISCode rows go to _miscode and all others go to _occurrence. Width is
        /// FieldSize only when MainDataType is 2 and FieldSize exceeds 50, so 200 gives
        /// varchar(200) and 20 gives varchar(50). A field with no FLD_Fields match also gets 50.
        /// </summary>
        private const string sql_OCAN = @"
declare @sql varchar(max)
declare @CIHIID varchar(100)
declare @table varchar(50)
declare @length int
if object_id('xc_Data_600000') > 0 drop table xc_Data_600000
if object_id('xc_data_600000_domain') > 0 drop table xc_data_600000_domain
if object_id('xc_data_600000_miscode') > 0 drop table xc_data_600000_miscode
if object_id('xc_data_600000_occurrence') > 0 drop table xc_data_600000_occurrence

exec('Create table xc_Data_600000(RecordID int)')
exec('Create table xc_data_600000_domain(RecordID int)')
exec('Create table xc_data_600000_miscode(RecordID int)')
exec('Create table xc_data_600000_occurrence(RecordID int)')

declare cur_mapping cursor for
    select CIHIID, tableName, size
	from
	(select CIHIID, 
		tableName = (case when CIHIID not like 'domain%' and Occurrence = 0 then 'xc_data_600000' 
						when CIHIID like 'domain%' and Occurrence = 0 then 'xc_data_600000_domain' 
						when Occurrence > 0 and x.tablename = 'OCAN_MISCode' then 'xc_data_600000_miscode' 
						when Occurrence > 0 and x.tablename <> 'OCAN_MISCode' then 'xc_data_600000_occurrence' 
						else '' end), size = (case when x.MainDataType = 2 and f.FieldSize > 50 then f.FieldSize else 50 end), code 
	from xc_Mapping x
		left join FLD_Fields f on x.FieldID = f.FieldID
	where AppID = 600000 and isnull(CIHIID, '') <> '' ) a
	order by tableName, code
open cur_mapping
fetch next from cur_mapping into @CIHIID, @table, @length
while (@@FETCH_STATUS = 0)
begin
	set @sql ='alter table ' + @table + ' add ' + @CIHIID + ' varchar(' + cast(@length as varchar(10)) + ')'
	exec (@sql)
    fetch next from cur_mapping into @CIHIID, @table, @length
end
close cur_mapping
deallocate cur_mapping
";

        /// <summary>
        /// Covers two application IDs, each with a main, _CJRR, _Project and _Intervention table.
        /// The suffix is chosen in case order, so a CJRR-prefixed CIHIID lands in _CJRR even when
        /// its TableName ends in Project. Ordering by tableName then code adds each table's columns
        /// in code order.
        /// </summary>
        private const string sql_DAD = @"
declare @sql varchar(max)
declare @CIHIID varchar(100)
declare @table varchar(50)
declare @length int
declare @AppID int
if object_id('xc_Data_10000') > 0 drop table xc_Data_10000
if object_id('xc_data_10000_CJRR') > 0 drop table xc_data_10000_CJRR
if object_id('xc_data_10000_Project') > 0 drop table xc_data_10000_Project
if object_id('xc_data_10000_Intervention') > 0 drop table xc_data_10000_Intervention
if object_id('xc_data_20000') > 0 drop table xc_data_20000
if object_id('xc_data_20000_CJRR') > 0 drop table xc_data_20000_CJRR
if object_id('xc_data_20000_Project') > 0 drop table xc_data_20000_Project
if object_id('xc_data_20000_Intervention') > 0 drop table xc_data_20000_Intervention

exec('Create table xc_Data_10000(RecordID int)')
exec('Create table xc_data_10000_CJRR(RecordID int)')
exec('Create table xc_data_10000_Project(RecordID int)')
exec('Create table xc_data_10000_Intervention(RecordID int)')
exec('Create table xc_data_20000(RecordID int)')
exec('Create table xc_data_20000_CJRR(RecordID int)')
exec('Create table xc_data_20000_Project(RecordID int)')
exec('Create table xc_data_20000_Intervention(RecordID int)')

declare cur_mapping cursor for
    select CIHIID, tableName, size
	from
	(select AppID, CIHIID, 
		tableName = 'xc_Data_' + cast(AppID as varchar(10)) + 
                (case when CIHIID like 'CJRR%' then '_CJRR' 
                      when x.TableName like '%Project' then '_Project' 
                      when x.TableName like '%Intervention' then '_Intervention' 
                      else '' 
                 end), 
        size = (case when x.MainDataType = 2 and f.FieldSize > 50 then f.FieldSize else 50 end), code 
	from xc_Mapping x
		left join FLD_Fields f on x.FieldID = f.FieldID
	where AppID in (10000, 20000) and isnull(CIHIID, '') <> '' ) a
	order by tableName, code
open cur_mapping
fetch next from cur_mapping into @CIHIID, @table, @length
while (@@FETCH_STATUS = 0)
begin
	set @sql ='alter table ' + @table + ' add ' + @CIHIID + ' varchar(' + cast(@length as varchar(10)) + ')'
	exec (@sql)
    fetch next from cur_mapping into @CIHIID, @table, @length
end
close cur_mapping
deallocate cur_mapping

";

        /// <summary>
        /// Runs the single-application batch for the AppID equal to type's numeric value.
        /// </summary>
        public static void Execute(ConnectionInfo conn, SubmissionType type)
        {
            conn.ExecuteCommand(Command(type), 30);
        }

        public static void ExecuteOCAN(ConnectionInfo conn, SubmissionType type)
        {
            conn.ExecuteCommand(sql_OCAN, 30);
        }

        public static void ExecuteDAD(ConnectionInfo conn, SubmissionType type)
        {
            conn.ExecuteCommand(sql_DAD, 30);
        }

        /// <summary>
        /// A type whose value is 42 yields a batch that rebuilds xc_Data_42 from the xc_Mapping
        /// rows with AppID 42.
        /// </summary>
        private static string Command(SubmissionType type)
        {
            return sql.Replace("****", ((int)type).ToString());
        }
    }
}
