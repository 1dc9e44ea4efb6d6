/*
 * Brings lookup tables into line with converted data by sending a fixed series of T-SQL batches
 * over one connection. First, xc_lookup_Add is cleared of the current application's rows, or
 * created if it does not exist. Next, two work tables are rebuilt. Then one long script walks the
 * application's mapped lookup columns, widens the date range of lookup rows that already hold a
 * used code, and inserts the values still unmatched as new "Undefined value" rows, logging them in
 * xc_lookup_Add. The batches must run in this order: the script truncates and fills the work
 * tables the earlier steps create, and the last two steps drop them.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using System.Windows.Forms;

namespace DBConversion
{
    /// <summary>
    /// Has no fields beyond the SQL text constants. All state passed between steps lives in the
    /// database tables the scripts create and fill, so callers see the outcome only in those
    /// tables.
    /// </summary>
    public static class VerifyLookupTable
    {
        /// <summary>
        /// The @@@@ token is text that Execute replaces with the numeric submission type; it is not
        /// a T-SQL variable. When xc_lookup_Add exists, only rows for this AppID are deleted, so
        /// other applications' results are kept and a rerun for the same application starts empty.
        /// OBJECT_ID gives NULL for a missing table, and NULL &gt; 0 is not true, so the create
        /// branch runs in that case. RecordID here is not an identity; Step_6 fills it with the
        /// same RecordID given to the new lookup row.
        /// </summary>
        private const string Step_1 = @"
if OBJECT_ID('xc_lookup_Add') > 0 
    exec('Delete from xc_lookup_Add where AppID = @@@@')
else
    exec('create table xc_lookup_Add(
        RecordID int,
        Appid int,
        CIHIID varchar(100),
        CIHIValue varchar(100),
        ValidFrom datetime,
        ValidTo datetime,
        LookupTable varchar(100),
        LookupID int,
        FilterLink int
    )')
";
        /// <summary>
        /// Guarded drop of xc_lookup_New. Execute runs it before Step_3 so the create does not fail
        /// on a table left by an earlier run, and again after Step_6 to remove the work table.
        /// </summary>
        private const string Step_2 = "if OBJECT_ID('xc_lookup_New') > 0 exec('drop table xc_lookup_New')";
        private const string Step_3 = @"
create table xc_lookup_New(
    RecordID int identity(1, 1),
    Appid int,
    CIHIID varchar(100),
    CIHIValue varchar(100),
    ValidFrom datetime,
    ValidTo datetime,
    LookupTable varchar(100),
    LookupID int,
    FilterLink int,
    HospitalID int,
    RegionID int
)
";
        /// <summary>
        /// Same guarded drop as Step_2, but for xc_lookup_Temp; it runs before Step_5 and again at
        /// the end.
        /// </summary>
        private const string Step_4 = "if OBJECT_ID('xc_lookup_Temp') > 0 exec('drop table xc_lookup_Temp')";
        /// <summary>
        /// Holds, for one mapped column at a time, the distinct values that have no lookup row
        /// valid on their visit dates. Each row keeps the earliest and latest visit date seen and
        /// the hospital, region or filter key the values were grouped by. A row is deleted once an
        /// existing lookup row absorbs it by widening its dates. For instance, a matched row valid
        /// from day 10 to day 40, whose code appears in data from day 5 to day 30, ends valid from
        /// day 5 to day 40. Rows still left become new lookup rows.
        /// </summary>
        private const string Step_5 = @"
create table xc_lookup_Temp(
    RecordID int identity(1, 1),
    CIHIValue varchar(100),
    HospitalID int,
    RegionID int,
    ValidFrom datetime,
    ValidTo datetime,
    FilterLink int
)
";
        private const string Step_6 = @"
declare @sql nvarchar(max)
declare @AppID int
declare @CIHIID varchar(100)
declare @LookupTable varchar(100)
declare @LookupID int
declare @FilterLink int
declare @Table_Data varchar(100)
declare @count int
declare @value varchar(100)
declare @maxID int
declare @ValidFrom datetime
declare @ValidTo datetime
declare @RecodeID int
declare @Column varchar(1000)
declare @KeyTable varchar(50)
declare @UseHospitalProvider int
declare @UseRegionProvider int
declare @UseHospitalCoder int
declare @UseRegionCoder int
declare @HospitalID int
declare @RegionID int

set @AppID = @@@@
set @UseHospitalProvider = @HP
set @UseRegionProvider = @RP
set @UseHospitalCoder = @HC
set @UseRegionCoder = @RC
set @Table_Data = 'xc_Data_' + cast(@AppID as varchar(10))
set @KeyTable = 'xc_Data_' + cast(@AppID as varchar(10)) + '_Key'

update lu_projects set FilterLink = '' where FilterLink = '0'

update PRVDR_LookUp set ValidateCode = left('00000', 5 - len(ValidateCode)) + ValidateCode where len(ValidateCode) < 5 and ISNUMERIC(ValidateCode) = 1
if @AppID in (100000, 100001, 100002)
begin
    update LU_Institutions set ValidTo = '2099/03/31' where ValidateCode = '99999' and ValidateDescription = 'Not Known' and ValidTo < '2099/03/31'
    update LU_Institutions set ValidFrom = '2000/04/01' where ValidateCode = '99999' and ValidateDescription = 'Not Known' and ValidFrom > '2000/04/01'
end

declare cur_col cursor for
    select CIHIID, RecodeID, LookupTable, LookupID, 
		DataTable = (case when AppID between 600000 and 699999 
						  then (case when CIHIID not like 'domain%' and Occurrence = 0 then 'xc_data_600000' 
									 when CIHIID like 'domain%' and Occurrence = 0 then 'xc_data_600000_domain' 
									 when Occurrence > 0 and tablename = 'OCAN_MISCode' then 'xc_data_600000_miscode' 
									 when Occurrence > 0 and tablename <> 'OCAN_MISCode' then 'xc_data_600000_occurrence' 
									 else '' end)
                          when AppID between 10000 and 19999 
						  then (case when TableName = 'DAD_Intervention' then 'xc_data_10000_Intervention' 
									 when TableName = 'DAD_Project' then 'xc_data_10000_Project' 
									 when TableName like 'VH_CJRR%' then 'xc_data_10000_CJRR' 
									 else 'xc_data_10000' end)
                          when AppID between 20000 and 29999 
						  then (case when TableName = 'SDS_Intervention' then 'xc_data_20000_Intervention' 
									 when TableName = 'SDS_Project' then 'xc_data_20000_Project' 
									 when TableName like 'VH_CJRR%' then 'xc_data_20000_CJRR' 
									 else 'xc_data_20000' end)
                          else 'xc_Data_' + cast(@AppID as varchar(10))
					end)
    from xc_Mapping
    where appid = @AppID and LookupTable <> '' and LookupTable not in ('LU_PostalCodes', 'INST_Lookup', 'Hosp_Lookup')
        and len(CIHIID) > 0 and CIHIID not in ('IsValid', 'IsComplete', 'IsFileCreate', 'IsCorrect', 'IsCustomValid', 'IsLiteSubmit')

open cur_col
fetch next from cur_col into @CIHIID, @RecodeID, @LookupTable, @LookupID, @Table_Data
while(@@FETCH_STATUS = 0)
begin
    truncate table xc_lookup_Temp
    truncate table xc_lookup_New
    if @RecodeID > 0
        set @Column = (select replace(RecodeText, '@@', @CIHIID)  from xc_Recode where RecodeID = @RecodeID)
    else
        set @Column = 'z.' + @CIHIID

    if @LookupTable = 'LU_ProjectDataField'
        set @sql = 'insert into xc_lookup_Temp(CIHIValue, ValidFrom, ValidTo, FilterLink)
        select CIHIValue = ' + @Column + ', ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate), p.RecordID
        from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
            inner join LU_Projects p on ProjectNumber' + right(@CIHIID, 3) + ' = p.ValidateCode and k.VisitDate between p.ValidFrom and p.ValidTo
            left join LU_ProjectDataField lu on ' + @Column + ' = lu.ValidateCode' + ' and lu.LookupID = ' + cast(@LookupID as varchar(10))
                + ' and k.VisitDate between lu.ValidFrom and lu.ValidTo and p.RecordID = lu.FilterLink
        where len(z.' + @CIHIID + ') > 0 and lu.RecordID is null
        group by ' + @Column + ', p.RecordID' --@CIHIID 
    else if @CIHIID like 'BasicOption%'
        set @sql = 'insert into xc_lookup_Temp(CIHIValue, ValidFrom, ValidTo, FilterLink)
        select CIHIValue = ' + @Column + ', ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate), k.InstitutionNumber
        from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
            left join ' + @LookupTable + ' lu on ' + @Column + ' = lu.ValidateCode' + (case when @LookupID > 0 then ' and lu.LookupID = ' + cast(@LookupID as varchar(10)) else '' end)
                + ' and k.VisitDate between lu.ValidFrom and lu.ValidTo and k.InstitutionNumber = lu.FilterLink
        where len(z.' + @CIHIID + ') > 0 and lu.RecordID is null
        group by ' + @Column + ', k.InstitutionNumber' --@CIHIID 
    else if @LookupTable = 'PRVDR_LookUp'
    begin
        if @UseHospitalProvider = 1
            set @sql = 'insert into xc_lookup_Temp(CIHIValue, RegionID, HospitalID, ValidFrom, ValidTo)
            select CIHIValue = ' + @Column + ', k.RegionID, k.HospitalID, ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate)
            from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
                left join PRVDR_LookUp lu on ' + @Column + ' = lu.ValidateCode and k.VisitDate between lu.ValidFrom and lu.ValidTo 
                left join PRVDR_HospitalLink h on lu.RecordID = h.RecordID and h.HospitalLink = k.HospitalID
            where len(z.' + @CIHIID + ') > 0 and h.RecordID is null 
            group by ' + @Column + ', k.RegionID, k.HospitalID ' --@CIHIID 
        else if @UseRegionProvider = 1
            set @sql = 'insert into xc_lookup_Temp(CIHIValue, RegionID, HospitalID, ValidFrom, ValidTo)
            select CIHIValue = ' + @Column + ', k.RegionID, HospitalID = 0, ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate)
            from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
                left join PRVDR_LookUp lu on ' + @Column + ' = lu.ValidateCode and k.VisitDate between lu.ValidFrom and lu.ValidTo 
                left join PRVDR_RegionLink r on lu.RecordID = r.RecordID and r.RegionLink = k.RegionID
            where len(z.' + @CIHIID + ') > 0 and r.RecordID is null 
            group by ' + @Column + ', k.RegionID ' --@CIHIID 
        else 
            set @sql = 'insert into xc_lookup_Temp(CIHIValue, ValidFrom, ValidTo)
            select CIHIValue = ' + @Column + ', ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate)
            from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
                left join PRVDR_LookUp lu on ' + @Column + ' = lu.ValidateCode and k.VisitDate between lu.ValidFrom and lu.ValidTo 
                left join PRVDR_RegionLink r on lu.RecordID = r.RecordID and r.RegionLink = k.RegionID
                left join PRVDR_HospitalLink h on lu.RecordID = h.RecordID and h.HospitalLink = k.HospitalID
            where len(z.' + @CIHIID + ') > 0 and r.RecordID is null and h.RecordID is null 
            group by ' + @Column  --@CIHIID 
    end
    else if @LookupTable = 'USER_Profile'
    begin
        if @UseHospitalCoder = 1
            set @sql = 'insert into xc_lookup_Temp(CIHIValue, RegionID, HospitalID, ValidFrom, ValidTo)
            select CIHIValue = ' + @Column + ', k.RegionID, k.HospitalID, ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate)
            from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
                left join USER_Profile lu on ' + @Column + ' = lu.CoderNumber and k.VisitDate between lu.ValidFrom and lu.ValidTo 
                left join USER_HospitalLink h on lu.RecordID = h.RecordID and h.HospitalLink = k.HospitalID
            where len(z.' + @CIHIID + ') > 0 and h.RecordID is null 
            group by ' + @Column + ', k.RegionID, k.HospitalID ' --@CIHIID 
        else if @UseRegionCoder = 1
            set @sql = 'insert into xc_lookup_Temp(CIHIValue, RegionID, HospitalID, ValidFrom, ValidTo)
            select CIHIValue = ' + @Column + ', k.RegionID, HospitalID = 0, ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate)
            from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
                left join USER_Profile lu on ' + @Column + ' = lu.CoderNumber and k.VisitDate between lu.ValidFrom and lu.ValidTo 
                left join USER_RegionLink r on lu.RecordID = r.RecordID and r.RegionLink = k.RegionID
            where len(z.' + @CIHIID + ') > 0 and r.RecordID is null 
            group by ' + @Column + ', k.RegionID ' --@CIHIID 
        else 
            set @sql = 'insert into xc_lookup_Temp(CIHIValue, ValidFrom, ValidTo)
            select CIHIValue = ' + @Column + ', ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate)
            from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
                left join USER_Profile lu on ' + @Column + ' = lu.CoderNumber and k.VisitDate between lu.ValidFrom and lu.ValidTo 
                left join USER_RegionLink r on lu.RecordID = r.RecordID and r.RegionLink = k.RegionID
                left join USER_HospitalLink h on lu.RecordID = h.RecordID and h.HospitalLink = k.HospitalID
            where len(z.' + @CIHIID + ') > 0 and r.RecordID is null and h.RecordID is null 
            group by ' + @Column  --@CIHIID 
    end
    else
        set @sql = 'insert into xc_lookup_Temp(CIHIValue, ValidFrom, ValidTo)
        select CIHIValue = ' + @Column + ', ValidFrom = min(k.VisitDate), ValidTo = max(k.VisitDate)
        from ' + @Table_Data + ' z inner join ' + @KeyTable + ' k on z.RecordID = k.RecordID
            left join ' + @LookupTable + ' lu on ' + @Column + ' = lu.' + (case when @LookupTable = 'USER_Profile' then 'CoderNumber' else 'ValidateCode' end) 
            + (case when @LookupID > 0 then ' and lu.LookupID = ' + cast(@LookupID as varchar(10)) else '' end) + ' and k.VisitDate between lu.ValidFrom and lu.ValidTo 
        where len(z.' + @CIHIID + ') > 0 and lu.RecordID is null
        group by ' + @Column --@CIHIID 

    exec (@sql)
    --print @sql
    if @@ROWCOUNT > 0
    begin
        declare cur_value cursor static for
            select CIHIValue, isnull(RegionID, 0), isnull(HospitalID, 0), ValidFrom, ValidTo, isnull(FilterLink, 0) as FilterLink from xc_lookup_Temp
        open cur_value 
        fetch next from cur_value into @value, @RegionID, @HospitalID, @ValidFrom, @ValidTo, @FilterLink
        while(@@FETCH_STATUS = 0)
        begin
            if @LookupTable = 'ICD_DSMFiveMHRS'
                set @count = 1
            else
            begin
                set @count = 0
                if @LookupTable = 'PRVDR_LookUp'
                begin
                    if @UseHospitalProvider = 1 and @HospitalID > 0
                        select @count = count(*) 
                        from PRVDR_LookUp lu inner join PRVDR_HospitalLink h on lu.RecordID = h.RecordID
                        where ValidateCode = @value and h.HospitalLink = @HospitalID
                    else if @UseRegionProvider = 1 and @RegionID > 0
                        select @count = count(*) 
                        from PRVDR_LookUp lu inner join PRVDR_RegionLink r on lu.RecordID = r.RecordID
                        where ValidateCode = @value and r.RegionLink = @RegionID
                    else
                        select @count = count(*) 
                        from PRVDR_LookUp lu 
                            --left join PRVDR_RegionLink r on lu.RecordID = r.RecordID and r.RegionLink = @RegionID
                            --left join PRVDR_HospitalLink h on lu.RecordID = h.RecordID and h.HospitalLink = @HospitalID
                        where ValidateCode = @value 
                            --and ((r.RecordID is null and h.RecordID is null and @RegionID = 0 and @HospitalID = 0)
                            --    or (r.RecordID is not null and @RegionID > 0)
                            --    or (h.RecordID is not null and @HospitalID > 0))

                end
                else if @LookupTable = 'USER_Profile'
                begin
                    if @UseHospitalCoder = 1 and @HospitalID > 0
                        select @count = count(*) 
                        from USER_Profile lu inner join USER_HospitalLink h on lu.RecordID = h.RecordID
                        where CoderNumber = @value and h.HospitalLink = @HospitalID
                    else if @UseRegionCoder = 1 and @RegionID > 0
                        select @count = count(*) 
                        from USER_Profile lu inner join USER_RegionLink r on lu.RecordID = r.RecordID
                        where CoderNumber = @value and r.RegionLink = @RegionID
                    else
                        select @count = count(*) 
                        from USER_Profile lu 
                            --left join USER_RegionLink r on lu.RecordID = r.RecordID and r.RegionLink = @RecodeID
                            --left join USER_HospitalLink h on lu.RecordID = h.RecordID and h.HospitalLink = @HospitalID
                        where CoderNumber = @value 
                            --and ((r.RecordID is null and h.RecordID is null and @RegionID = 0 and @HospitalID = 0)
                            --    or (r.RecordID is not null and @RegionID > 0)
                            --    or (h.RecordID is not null and @HospitalID > 0))
                end
                else
                begin
                    set @sql = 'select @count = count(*) from [' + @LookupTable + '] where ' + (case when @LookupTable = 'USER_Profile' then 'CoderNumber' else 'ValidateCode' end) + ' = ''' + replace(@value, '''', '''''') + ''' ' +
                        (case when @LookupID > 0 then ' and LookupID = ' + cast(@LookupID as varchar(10)) else '' end)
                        + (case when @FilterLink > 0 then ' and FilterLink = ' + cast(@FilterLink as varchar(10)) else '' end)
                    --print @sql
                    exec sp_executesql @sql, N'@value varchar(100), @count int output', @value, @count output
                end
            end
            if @count = 1
            begin
                if @LookupTable = 'PRVDR_LookUp'
                begin
                    if @UseHospitalProvider = 1 and @HospitalID > 0
                        update lu 
                        set ValidFrom = (case when ValidFrom > @ValidFrom then @ValidFrom else ValidFrom end),
                            ValidTo = (case when ValidTo < @ValidTo then @ValidTo else ValidTo end) 
                        from PRVDR_LookUp lu inner join PRVDR_HospitalLink h on lu.RecordID = h.RecordID
                        where ValidateCode = @value and h.HospitalLink = @HospitalID
                    else if @UseRegionProvider = 1 and @RegionID > 0
                        update lu 
                        set ValidFrom = (case when ValidFrom > @ValidFrom then @ValidFrom else ValidFrom end),
                            ValidTo = (case when ValidTo < @ValidTo then @ValidTo else ValidTo end) 
                        from PRVDR_LookUp lu inner join PRVDR_RegionLink r on lu.RecordID = r.RecordID
                        where ValidateCode = @value and r.RegionLink = @RegionID
                    else 
                        update lu 
                        set ValidFrom = (case when ValidFrom > @ValidFrom then @ValidFrom else ValidFrom end),
                            ValidTo = (case when ValidTo < @ValidTo then @ValidTo else ValidTo end) 
                        from PRVDR_LookUp lu 
                        where ValidateCode = @value 
                    delete from xc_lookup_Temp where CIHIValue = @value and isnull(HospitalID, 0) = @HospitalID and isnull(RegionID, 0) = @RegionID
                end
                else if @LookupTable = 'USER_Profile'
                begin
                    if @UseHospitalCoder = 1 and @HospitalID > 0
                        update lu 
                        set ValidFrom = (case when ValidFrom > @ValidFrom then @ValidFrom else ValidFrom end),
                            ValidTo = (case when ValidTo < @ValidTo then @ValidTo else ValidTo end) 
                        from USER_Profile lu inner join USER_HospitalLink h on lu.RecordID = h.RecordID
                        where CoderNumber = @value and h.HospitalLink = @HospitalID
                    else if @UseRegionCoder = 1 and @RegionID > 0
                        update lu 
                        set ValidFrom = (case when ValidFrom > @ValidFrom then @ValidFrom else ValidFrom end),
                            ValidTo = (case when ValidTo < @ValidTo then @ValidTo else ValidTo end) 
                        from USER_Profile lu inner join USER_RegionLink r on lu.RecordID = r.RecordID
                        where CoderNumber = @value and r.RegionLink = @RegionID
                    else 
                        update lu 
                        set ValidFrom = (case when ValidFrom > @ValidFrom then @ValidFrom else ValidFrom end),
                            ValidTo = (case when ValidTo < @ValidTo then @ValidTo else ValidTo end) 
                        from USER_Profile lu 
                        where CoderNumber = @value 
                    delete from xc_lookup_Temp where CIHIValue = @value and isnull(HospitalID, 0) = @HospitalID and isnull(RegionID, 0) = @RegionID
                end
                else
                begin
                    set @sql = 'update [' + @LookupTable + '] set ValidFrom = (case when ValidFrom > @ValidFrom then @ValidFrom else ValidFrom end),
                    ValidTo = (case when ValidTo < @ValidTo then @ValidTo else ValidTo end) where ' + (case when @LookupTable = 'USER_Profile' then 'CoderNumber' else 'ValidateCode' end) + ' = @value ' + 
                        (case when @LookupID > 0 then ' and LookupID = ' + cast(@LookupID as varchar(10)) else '' end)
                        + (case when @FilterLink > 0 then ' and FilterLink = ' + cast(@FilterLink as varchar(10)) else '' end)
                    exec sp_executesql @sql, N'@value varchar(100), @Validfrom datetime, @ValidTo datetime', @value, @ValidFrom, @ValidTo
                    --print @sql
                    delete from xc_lookup_Temp where CIHIValue = @value and isnull(FilterLink, 0) = @FilterLink
                end
            end
            else if @LookupTable = 'LU_Institutions' and @value = '99999'
            begin
                Update LU_Institutions 
                set ValidFrom = (case when ValidFrom > @ValidFrom then @ValidFrom else ValidFrom end),
                    ValidTo = (case when ValidTo < @ValidTo then @ValidTo else ValidTo end)
                where ValidateCode = '99999' and ValidateDescription = 'Not Known'
                if @@ROWCOUNT = 1
                    delete from xc_lookup_Temp where CIHIValue = @value 
            end
            fetch next from cur_value into @value, @RegionID, @HospitalID, @ValidFrom, @ValidTo, @FilterLink
        end
        close cur_value
        deallocate cur_value
        set @sql = 'select @maxID = max(RecordID) from [' + @LookupTable + '] '
        exec sp_executesql @sql, N'@maxID int output', @maxID output
        if isnull(@maxID, 0) < 500000 set @maxID = 500000

        insert into xc_lookup_New(Appid, CIHIID, CIHIValue, ValidFrom, ValidTo, LookupTable, LookupID, FilterLink, RegionID, HospitalID)
        select @AppID, @CIHIID, CIHIValue, ValidFrom, ValidTo, @LookupTable, @LookupID, FilterLink, isnull(RegionID, 0), isnull(HospitalID, 0)
        from xc_lookup_Temp

        insert into xc_lookup_Add(RecordID, Appid, CIHIID, CIHIValue, ValidFrom, ValidTo, LookupTable, LookupID, FilterLink)
        select RecordID + @maxID, Appid, CIHIID, CIHIValue, ValidFrom, ValidTo, LookupTable, LookupID, FilterLink
        from xc_lookup_New

        if @LookupTable = 'PRVDR_LookUp'
        begin
            insert into PRVDR_LookUp(RecordID, UserCode, ValidateCode, UserDescription, ValidateDescription, ValidFrom, ValidTo) 
            select RecordID + @maxID, CIHIValue, CIHIValue, 'Undefined value: ' + CIHIValue, 'Undefined value: ' + CIHIValue, ValidFrom, ValidTo
            from xc_lookup_New order by RecordID
            if @UseHospitalProvider = 1
            begin
                Insert into PRVDR_HospitalLink(RecordID, HospitalLink) 
                select RecordID + @maxID, HospitalID 
                from xc_lookup_New
                where HospitalID > 0
                order by RecordID

                Insert into PRVDR_RegionLink(RecordID, RegionLink) 
                select RecordID + @maxID, RegionID 
                from xc_lookup_New
                where RegionID > 0
                order by RecordID
            end
            else if @UseRegionProvider = 1
                Insert into PRVDR_RegionLink(RecordID, RegionLink) 
                select RecordID + @maxID, RegionID 
                from xc_lookup_New
                where RegionID > 0
                order by RecordID
        end
        else if @LookupTable = 'USER_Profile'
        begin
            insert into [USER_Profile](RecordID, UserCode, CoderNumber, UserDescription, ValidateDescription, ValidFrom, ValidTo) 
            select RecordID + @maxID, CIHIValue, CIHIValue, 'Undefined value: ' + CIHIValue, 'Undefined value: ' + CIHIValue, ValidFrom, ValidTo
            from xc_lookup_New order by RecordID
            if @UseHospitalCoder = 1
            begin
                Insert into USER_HospitalLink(RecordID, HospitalLink) 
                select RecordID + @maxID, HospitalID 
                from xc_lookup_New
                where HospitalID > 0
                order by RecordID

                Insert into USER_RegionLink(RecordID, RegionLink) 
                select RecordID + @maxID, RegionID 
                from xc_lookup_New
                where RegionID > 0
                order by RecordID
            end
            else if @UseRegionCoder = 1
                Insert into USER_RegionLink(RecordID, RegionLink) 
                select RecordID + @maxID, RegionID 
                from xc_lookup_New
                where RegionID > 0
                order by RecordID
        end
        else
        begin
            set @sql = 'insert into [' + @LookupTable + '](RecordID, FilterLink, UserCode, ValidateCode, UserDescription, ValidateDescription, ValidFrom, ValidTo' + (case when @LookupID > 0 then ', LookUpID' else '' end) + ') 
                select RecordID + ' + cast(@maxID as varchar(10)) + ', FilterLink, CIHIValue, CIHIValue, ''Undefined value: '' + CIHIValue, ''Undefined value: '' + CIHIValue, ValidFrom, ValidTo' + 
                (case when @LookupID > 0 then ', ' + cast(@LookUpID as varchar(10)) else '' end) + ' from xc_lookup_New order by RecordID'
            exec(@sql)
            print @sql
        end
    end

    fetch next from cur_col into @CIHIID, @RecodeID, @LookupTable, @LookupID, @Table_Data
end
close cur_col
deallocate cur_col
";
        /// <summary>
        /// The four option strings pass through ToFlag, so any text that is not an integer turns
        /// its option off. Inside the script, only the value 1 turns on hospital or region scoping,
        /// for providers (PRVDR_LookUp) and for coders (USER_Profile). Hospital scope is tested
        /// before region scope, so when both flags are 1 the hospital branch is taken. Any other
        /// integer, such as 2, behaves like 0.
        /// </summary>
        public static void Execute(ConnectionInfo conn, SubmissionType type, string useRegionProvider, string useHospitalProvider, string useRegionCoder, string useHospitalCoder)
        {
            // Casting type to int yields the AppID that replaces @@@@. Step_6 receives the same
            // number, so the rows it adds to xc_lookup_Add are the ones this delete clears on a
            // rerun.
            conn.ExecuteCommand(Step_1.Replace("@@@@", ((int)type).ToString()), 3600);
            // Each drop runs before its matching create, because CREATE TABLE fails when the table
            // already exists, for example after an earlier run that never reached the final drops.
            conn.ExecuteCommand(Step_2, 30);
            // Created empty. Step_6 fills it only by copying the rows left in xc_lookup_Temp after
            // the matching pass, so its rows are exactly the values that become new lookup rows
            // for the current column.
            conn.ExecuteCommand(Step_3, 30);
            // Must follow Step_5's predecessor order just as Step_2 precedes Step_3, so the create
            // below starts from no table.
            conn.ExecuteCommand(Step_4, 30);
            // Step_6 truncates this table at the top of each column pass, so values from one
            // mapped column never mix with the next.
            conn.ExecuteCommand(Step_5, 30);
            // Replacements are ordinal and case-sensitive, so names such as @RecodeID and
            // @RegionID stay intact. For each mapped column, the script takes the recode text with
            // @@ replaced by the column name, or z.<column>. It collects into xc_lookup_Temp each
            // non-empty value with no lookup row valid on its visit date, then counts lookup rows
            // with that code regardless of date. Exactly one match (forced for ICD_DSMFiveMHRS)
            // widens that row's ValidFrom and ValidTo and drops the value from the work table.
            // Values still left are inserted as "Undefined value: " rows.
            conn.ExecuteCommand(Step_6.Replace("@@@@", ((int)type).ToString()).Replace("@RP", ToFlag(useRegionProvider)).Replace("@HP", ToFlag(useHospitalProvider)).Replace("@RC", ToFlag(useRegionCoder)).Replace("@HC", ToFlag(useHospitalCoder)), 3600);
            // Drops xc_lookup_New after the run. Its rows were already copied into xc_lookup_Add
            // and the lookup tables, so xc_lookup_Add remains the record of what was added.
            conn.ExecuteCommand(Step_2, 30);
            // Removes xc_lookup_Temp the same way; nothing after Step_6 reads it.
            conn.ExecuteCommand(Step_4, 30);
        }

        private static string ToFlag(string value)
        {
            // Receives the parsed number; it is read only when parsing succeeds.
            int flag;
            // Text outside the int range, such as "9999999999", fails TryParse and also yields
            // "0", so the script sees the option as off.
            return int.TryParse(value, out flag) ? flag.ToString() : "0";
        }
    }
}
