/*
 * Installs the scalar T-SQL functions, all named with an xc prefix, that the recodes and mappings
 * call during conversion. Each function's source sits in a string constant. Execute first runs the
 * drop script, so that no existing xc function blocks a create. It then sends each create script
 * through ConnectionInfo.ExecuteCommand, passing 30 as the second argument. The create order
 * matters only where one function calls another. DropFunctions is public so that the cleanup path
 * in DeleteDataTable can remove the same functions without recreating them.
 */
using System.Data.SqlClient;

namespace DBConversion {
    /// <summary>
    /// Stateless: every member works only on the ConnectionInfo passed in, so calls from different
    /// places share nothing but the database itself.
    /// </summary>
    public static class CreateFunctions {

        /// <summary>
        /// A cursor walks sysobjects for every object whose name starts with xc and whose type is
        /// one of the function kinds (scalar, inline, table-valued and CLR variants) with category
        /// 0. It builds and executes a DROP FUNCTION for each, always under the dbo schema.
        /// Matching is by prefix, so this also removes xc functions that this class never creates.
        /// </summary>
        private const string drop_xc_functions = @"
DECLARE @name VARCHAR(128)
DECLARE @SQL VARCHAR(254)

declare cur_func cursor for
    SELECT  [name] FROM sysobjects WHERE [name] like 'xc%' and [type] IN (N'FN', N'IF', N'TF', N'FS', N'FT') AND category = 0 ORDER BY [name]

open cur_func
fetch next from cur_func into @name
WHILE(@@FETCH_STATUS = 0)
BEGIN
    SELECT @SQL = 'DROP FUNCTION [dbo].[' + RTRIM(@name) +']'
    EXEC (@SQL)
    fetch next from cur_func into @name
END
close cur_func
deallocate cur_func
";

        private const string create_xc_fn_get_column = @"
create function [dbo].[xc_fn_get_column] 
(   
    @AppID int, @CIHIID varchar(100), @RecodeID int, @LookupTable varchar(50), @LookupID int, @UseRegionProvider int, @UseHospitalProvider int, @UseRegionCoder int, @UseHospitalCoder int
)
	returns varchar(1000)
as
begin
    declare @col varchar(1000)
    
    if @RecodeID > 0
        set @col = (select replace(RecodeText, '@@', @CIHIID) from xc_Recode where RecodeID = @RecodeID)
    else
        set @col = 'z.' + @CIHIID 
    if @LookupTable = 'LU_Projects'
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 p.RecordID from LU_Projects p where p.ValidateCode = ' + @col + ' and isnull(FilterLink, '''') in ('''', ''' + cast(@AppID as varchar(10)) + ''') '
            + ' and k.SearchDate between p.ValidFrom and p.ValidTo) end) ' 
    else if @LookupTable = 'LU_ProjectDataField'
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 d.RecordID from LU_ProjectDataField d inner join LU_Projects p on d.FilterLink = p.RecordID where d.ValidateCode = ' + @col 
            + ' and p.ValidateCode = ProjectNumber' + right(@col, 3) + ' and d.LookupID = ' + cast(@LookupID as varchar(10))
            + ' and isnull(p.FilterLink, '''') in ('''', ''' + cast(@AppID as varchar(10)) + ''') '
            + ' and k.SearchDate between d.ValidFrom and d.ValidTo and k.SearchDate between p.ValidFrom and p.ValidTo) end) ' 
    else if @CIHIID like 'BasicOption%'
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 bo.RecordID from LU_Lookups bo where bo.ValidateCode = ' + @col 
            + ' and bo.LookupID = ' + cast(@LookupID as varchar(10))
            + ' and k.SearchDate between bo.ValidFrom and bo.ValidTo and cast(k.InstitutionNumber as varchar(10)) = bo.FilterLink) end) ' 
    else if @LookupTable = 'ICD_IntervAttStatus'
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 d.RecordID from ICD_IntervAttStatus d join ICD_IntervAttStatusList l on l.AttributeID = d.RecordID join ICD_Interventions10 p on l.InterventionID = p.RecordID '
            + ' where d.ValidateCode = ' + @col 
            + ' and p.ValidateCode = IntervCode' + right(@col, 3) 
            + ' and k.SearchDate between d.ValidFrom and d.ValidTo and k.SearchDate between p.ValidFrom and p.ValidTo and k.SearchDate between l.ValidFrom and l.ValidTo) end) ' 
    else if @LookupTable = 'ICD_IntervAttLocation'
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 d.RecordID from ICD_IntervAttLocation d join ICD_IntervAttLocationList l on l.AttributeID = d.RecordID join ICD_Interventions10 p on l.InterventionID = p.RecordID '
            + ' where d.ValidateCode = ' + @col 
            + ' and p.ValidateCode = IntervCode' + right(@col, 3) 
            + ' and k.SearchDate between d.ValidFrom and d.ValidTo and k.SearchDate between p.ValidFrom and p.ValidTo and k.SearchDate between l.ValidFrom and l.ValidTo) end) ' 
    else if @LookupTable = 'ICD_IntervAttExtent'
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 d.RecordID from ICD_IntervAttExtent d join ICD_IntervAttExtentList l on l.AttributeID = d.RecordID join ICD_Interventions10 p on l.InterventionID = p.RecordID '
            + ' where d.ValidateCode = ' + @col 
            + ' and p.ValidateCode = IntervCode' + right(@col, 3) 
            + ' and k.SearchDate between d.ValidFrom and d.ValidTo and k.SearchDate between p.ValidFrom and p.ValidTo and k.SearchDate between l.ValidFrom and l.ValidTo) end) ' 
    else if @LookupTable = 'USER_Profile' 
    begin
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 lu_' + @CIHIID + '.RecordID from USER_Profile lu_' + @CIHIID + ' ' 
            + (case when @UseHospitalCoder = 1 then ' inner join USER_HospitalLink h on lu_' + @CIHIID + '.RecordID = h.RecordID and h.HospitalLink = k.HospitalID ' 
                    when @UseRegionCoder = 1 then ' inner join USER_RegionLink r on lu_' + @CIHIID + '.RecordID = r.RecordID and r.RegionLink = k.RegionID ' 
                    else ''
                end)
            + 'where lu_' + @CIHIID + '.CoderNumber = ' + @col + ' and k.SearchDate between lu_' + @CIHIID + '.ValidFrom and lu_' + @CIHIID + '.ValidTo ' 
            + ') end) '
    end
    else if @LookupTable = 'PRVDR_LookUp'
    begin
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 lu_' + @CIHIID + '.RecordID from PRVDR_LookUp lu_' + @CIHIID + ' ' 
            + (case when @UseHospitalProvider = 1 then ' inner join PRVDR_HospitalLink h on lu_' + @CIHIID + '.RecordID = h.RecordID and h.HospitalLink = k.HospitalID ' 
                    when @UseRegionProvider = 1 then ' inner join PRVDR_RegionLink r on lu_' + @CIHIID + '.RecordID = r.RecordID and r.RegionLink = k.RegionID ' 
                    else ''
                end)
            + 'where lu_' + @CIHIID + '.ValidateCode = ' + @col + ' and k.SearchDate between lu_' + @CIHIID + '.ValidFrom and lu_' + @CIHIID + '.ValidTo ' 
            + ') end) '
    end
    else if len(@LookupTable) > 0
        set @col = '(case when len(' + @col + ') > 0 then (select top 1 lu_' + @CIHIID + '.RecordID from ' + @LookupTable + ' lu_' + @CIHIID + ' where lu_' + @CIHIID + '.' 
            + (case when @LookupTable = 'USER_Profile' then 'CoderNumber' else 'ValidateCode' end) 
            + ' = ' + @col + ' and k.SearchDate between lu_' + @CIHIID + '.ValidFrom and lu_' + @CIHIID + '.ValidTo ' 
            + (case when @LookupID > 0 then ' and lu_' + @CIHIID + '.LookupID = ' + cast(@LookupID as varchar(10)) else '' end) + ') end) '
	return ( @col )
end
";

        /// <summary>
        /// Fixed lookup from an application id to a link code. For example, 10000 gives 7001. Any
        /// id not listed gives 0, not null, so callers can compare the result without null
        /// handling.
        /// </summary>
        private const string create_xc_fn_get_AppLink = @"
create function [dbo].[xc_fn_get_AppLink] 
(   
    @AppID int
)
	returns int
as
begin
declare  @AppLink int

set @AppLink = (case when @AppID = 10000 then 7001
                     when @AppID = 10001 then 7002
                     when @AppID = 20000 then 7003
                     when @AppID = 30000 then 7007
                     when @AppID = 30001 then 7005
                     when @AppID = 30002 then 7006
                     when @AppID = 30003 then 7004
                     when @AppID = 100000 then 7017
                     when @AppID = 100001 then 7019
                     when @AppID = 100002 then 7020
                     when @AppID = 100003 then 7018
                     when @AppID = 100004 then 7021
                     when @AppID = 200000 then 7026
                     when @AppID = 200001 then 7027
                     when @AppID = 200002 then 7028
                     when @AppID = 200003 then 7029
                     when @AppID = 200005 then 7031
                     when @AppID = 200006 then 7032
                     when @AppID = 200007 then 7033
                     when @AppID = 200009 then 7035
                     when @AppID = 200010 then 7036
                     when @AppID = 200011 then 7037
                     when @AppID = 300000 then 7051
                     when @AppID = 300001 then 7050
                     when @AppID = 300002 then 7055
                     when @AppID = 300003 then 7052
                     when @AppID = 300004 then 7054

                     when @AppID = 400000 then 7041
                     when @AppID = 600000 then 7060
                     when @AppID = 600001 then 7061
                     when @AppID = 600002 then 7062

                     else 0 
                end)
    return @AppLink
end
";

        /// <summary>
        /// Normalises a chart number. It trims, strips leading zeros, then splits at the first
        /// digit or space into a prefix and a rest. If the rest is all zeros or spaces it becomes
        /// '0'. If it holds only digits and spaces, its leading zeros and spaces are dropped. A
        /// rest mixing letters after the digits is kept as is. Example: '00AB0123' becomes
        /// 'AB0123', which splits into 'AB' and '0123' and returns 'AB123'. '000' becomes '0'.
        /// </summary>
        private const string create_xc_recode_0006 = @"create function [dbo].[xc_recode_0006](
    @ChartNumber varchar(20)
) returns varchar(10) as 
begin
	declare @Front 	varchar(20)
	declare @Rear	varchar(20)
	declare @i		int
	declare @j 		int

	set @ChartNumber = ltrim(rtrim(@ChartNumber))
	set @i = patindex('%[^0]%', @ChartNumber)
    if @i > 0 set @ChartNumber = substring(@ChartNumber, @i, 20)

	set @i = patindex('%[ 0123456789]%', @ChartNumber)
	if @i>1
	begin
		set @Front = left(@ChartNumber, @i-1)
		set @Rear = right(@ChartNumber, len(@ChartNumber) - @i + 1)
	end
	else
	begin
		set @Front = ''
		set @Rear = @ChartNumber
	end
	set @j = len(@Rear)
	set @i = patindex('%[^ 0]%',@Rear)
	if @i = 0 and @j > 0
		set @Rear = '0'
	else if patindex('%[^ 0123456789]%', @Rear) = 0
		set @Rear = right(@Rear, @j - @i + 1)
     
	return(@Front + @Rear)
end";

        /// <summary>
        /// Provider numbers that ISNUMERIC accepts and that contain no decimal point are cast
        /// through bigint, which drops leading zeros. They are then left-padded with zeros to five
        /// characters, so '0042' becomes '42' and then '00042'. Other values go through
        /// xc_recode_0006. Empty or null input comes back unchanged, because len of it is not
        /// greater than zero.
        /// </summary>
        private const string create_xc_recode_0016 = @"
create function [dbo].[xc_recode_0016](
    @ProviderNumber varchar(20)
) returns varchar(20) as 
begin
    if len(@ProviderNumber) > 0
    begin
	    if ISNUMERIC(@ProviderNumber) = 1 and charindex('.', @ProviderNumber, 1) = 0
        begin
            set @ProviderNumber = cast(cast(@ProviderNumber as bigint) as varchar(20))
            if len(@ProviderNumber) < 5
                set @ProviderNumber = left('0000', 5 - len(@ProviderNumber)) + @ProviderNumber
        end
        else
            set @ProviderNumber = [dbo].[xc_recode_0006](@ProviderNumber)
    end
	return(@ProviderNumber)
end
";

        private const string create_xc_Get_CJRR_Occurrence = @"
create function dbo.xc_Get_CJRR_Occurrence
(
    @FileOccurrence int, @Option int
) returns int
--@Option = 1 return CJRROccurrence 1, 2, 3, 4
--@Option = 2 ComponentOccurrence 1, 2, 3
--@Option = 3 PartOccurrence 1, 2, 3, 4, 5, 6, 7
--FileOccurrence = (CJRROccurrence - 1) * 21 + (ComponentOccurrence - 1) * 7 + PartOccurrence
begin
    declare @CJRROccurrence int
    declare @ComponentOccurrence int
    declare @PartOccurrence int
    declare @Mode int
    declare @returnvalue int

    set @CJRROccurrence = @FileOccurrence / 21
    set @Mode = @FileOccurrence % 21
    if @Mode > 0 
    begin
        set @CJRROccurrence = @CJRROccurrence + 1
        set @ComponentOccurrence = @Mode / 7
        set @PartOccurrence = @Mode % 7
        if @PartOccurrence > 0 
            set @ComponentOccurrence = @ComponentOccurrence + 1
        else
            set @PartOccurrence = 7
    end
    else 
    begin
        set @ComponentOccurrence = 3
        set @PartOccurrence = 7
    end

    if @Option = 1
        set @returnvalue = @CJRROccurrence
    else if @Option = 2
        set @returnvalue = @ComponentOccurrence
    else if @Option = 3
        set @returnvalue = @PartOccurrence

    return @returnvalue
end
";

        /// <summary>
        /// Returns length of stay in minutes. Times without a colon are left-padded with zeros to 4 digits
        /// and split as HH:MM, so '930' becomes '09:30'. A missing time or an
        /// invalid date gives null, zero minutes counts as 1, and a negative span gives null.
        /// </summary>
        private const string create_xc_fn_Calculate_LOS_Minute = @"
create function [dbo].[xc_fn_Calculate_LOS_Minute](
    @AdmitDate     varchar(20),
    @AdmitTime     varchar(20),
    @DischargeDate varchar(20),
    @DischargeTime varchar(20)
) returns int as 
begin
/*
<recode_name>
Los Hour : Calculate Los Hour for SDS
</recode_name>
*/

    declare @LOS 	int
    declare @Admit  datetime
    declare @Discharge Datetime
    set @AdmitTime = ltrim( rtrim( @AdmitTime ))
    set @DischargeTime = ltrim( rtrim( @DischargeTime ))
    if @AdmitTime is null set @AdmitTime = ''
    if @DischargeTime is null set @DischargeTime = ''
    if len(@AdmitTime ) > 0
    begin
        if CHARINDEX(':', @AdmitTime, 1) = 0
        begin
            if len( @AdmitTime ) between 1 and 3 set @AdmitTime = left( '0000', 4 - len( @AdmitTime )) + @AdmitTime
            set @AdmitTime = left( @AdmitTime, 2) + ':' + substring( @AdmitTime, 3, 2)
        end
    end
    if len(@DischargeTime ) > 0
    begin
        if CHARINDEX(':', @DischargeTime, 1) = 0
        begin
            if len( @DischargeTime ) between 1 and 3 set @DischargeTime = left( '0000', 4 - len( @DischargeTime )) + @DischargeTime
            set @DischargeTime = left( @DischargeTime, 2) + ':' + substring( @DischargeTime, 3, 2)
        end
    end
    set @AdmitDate = @AdmitDate + ' ' + @AdmitTime
    set @DischargeDate = @DischargeDate + ' ' + @DischargeTime

    if isdate( @AdmitDate ) = 0 or isdate( @DischargeDate ) = 0 
        or len( @AdmitTime ) = 0 or len( @DischargeTime ) = 0
        set @LOS = null
    else
    begin
    	set @LOS = datediff(MINUTE, @Admitdate, @DischargeDate )
        if @LOS = 0 set @LOS = 1
        if @LOS < 0 set @LOS = null
    end
	return( @LOS )
end";

        /// <summary>
        /// Same time normalisation and null rules as the minute version, but datediff(hour) counts
        /// hour boundaries crossed, not full 60-minute spans. So 09:59 to 10:01 gives 1, while
        /// 09:00 to 09:59 gives 0, which is then raised to 1. A time with four or more characters
        /// and no colon keeps only its first four, so '0930' becomes '09:30'.
        /// </summary>
        private const string create_xc_fn_Calculate_LOS_Hour = @"
create function [dbo].[xc_fn_Calculate_LOS_Hour](
    @AdmitDate     varchar(20),
    @AdmitTime     varchar(20),
    @DischargeDate varchar(20),
    @DischargeTime varchar(20)
) returns int as 
begin
/*
<recode_name>
Los Hour : Calculate Los Hour for SDS
</recode_name>
*/

    declare @LOS 	int
    declare @Admit  datetime
    declare @Discharge Datetime
    set @AdmitTime = ltrim( rtrim( @AdmitTime ))
    set @DischargeTime = ltrim( rtrim( @DischargeTime ))
    if @AdmitTime is null set @AdmitTime = ''
    if @DischargeTime is null set @DischargeTime = ''
    if len(@AdmitTime ) > 0
    begin
        if CHARINDEX(':', @AdmitTime, 1) = 0
        begin
            if len( @AdmitTime ) between 1 and 3 set @AdmitTime = left( '0000', 4 - len( @AdmitTime )) + @AdmitTime
            set @AdmitTime = left( @AdmitTime, 2) + ':' + substring( @AdmitTime, 3, 2)
        end
    end
    if len(@DischargeTime ) > 0
    begin
        if CHARINDEX(':', @DischargeTime, 1) = 0
        begin
            if len( @DischargeTime ) between 1 and 3 set @DischargeTime = left( '0000', 4 - len( @DischargeTime )) + @DischargeTime
            set @DischargeTime = left( @DischargeTime, 2) + ':' + substring( @DischargeTime, 3, 2)
        end
    end
    set @AdmitDate = @AdmitDate + ' ' + @AdmitTime
    set @DischargeDate = @DischargeDate + ' ' + @DischargeTime

    if isdate( @AdmitDate ) = 0 or isdate( @DischargeDate ) = 0 or len( @AdmitTime ) = 0 or len( @DischargeTime ) = 0
        set @LOS = null
    else
    begin
    	set @LOS = datediff( hour, @Admitdate, @DischargeDate )
        if @LOS = 0 set @LOS = 1
        if @LOS < 0 set @LOS = null
    end
	return( @LOS )
end
";

        /// <summary>
        /// The created function is named xc_fn_Calculate_LOS_Days. It uses only dates:
        /// datediff(day) counts midnights crossed, a same-day stay counts as 1, and an invalid date
        /// or a discharge before admission gives null.
        /// </summary>
        private const string create_xc_fn_Calculate_LOS_Day = @"
create function [dbo].[xc_fn_Calculate_LOS_Days](
    @AdmitDate varchar(20),
    @DischargeDate varchar(20)
) returns int as 
begin
/*
<recode_name>
Los Days : Calculate Los days for Inpatient
</recode_name>
*/

    declare @LOS 	int
    if isdate( @AdmitDate ) = 0 or isdate( @DischargeDate ) = 0
        set @LOS = null
    else
    begin
    	set @LOS = datediff( day, @Admitdate, @DischargeDate )
        if @LOS = 0 set @LOS = 1
        if @LOS < 0 set @LOS = null
    end
	return( @LOS )
end
";

        /// <summary>
        /// Formats a minute count as DD:HH:MM, padding the day to at least two digits. Example:
        /// 1500 gives 1500 % 60 = 0 minutes and 1500 / 60 = 25 hours, which is 1 day and 1 hour, so
        /// '01:01:00'. For zero, negative or null input the parts stay null, so the result is null
        /// under the default null-concatenation setting.
        /// </summary>
        private const string create_xc_fn_Calculate_LOS_Total = @"
create function [dbo].[xc_fn_Calculate_LOS_Total](
    @minutes     int
) returns varchar(20) as 
begin
/*
<recode_name>
Los Total : Calculate Los Total
</recode_name>
*/

    declare @LOS 	int
    declare @day int
    declare @hour int
    declare @min int
    if @minutes > 0 
    begin
        set @min = @minutes % 60
        set @hour = @minutes / 60
        set @day = @hour / 24
        set @hour = @hour % 24
    end
	return( (case when @day < 10 then '0' else '' end) + cast(@day as varchar(10)) + ':' + right('00' + cast(@hour as varchar(10)), 2) + ':' + right('00' + cast(@min as varchar(10)), 2) )
end

";

    

        /// <summary>
        /// Returns age in one of three units, chosen by the month difference between the two
        /// converted dates. Above 24 months it gives completed years: the year difference, less 1
        /// when the admit month and day fall before the birth month and day. At 1 month or less it
        /// gives days, but more than 28 days becomes 1 and a negative span leaves null. In between
        /// it gives months, less 1 when the admit day of month is before the birth day. Example: a
        /// month difference of 3 with admit day 10 and birth day 20 gives 2. A null converted date
        /// or the 9999/09/01 birth date gives null.
        /// </summary>
        private const string create_xc_fn_Calculate_AgeNumber = @"
create function [dbo].[xc_fn_Calculate_AgeNumber](
    @AdmitDate_In varchar(20),
    @BirthDate_In varchar(20)
) returns int as 
begin 
/*
<recode_name>
AgeNumber : convert field to Int-- similiar to recode 16
</recode_name>
*/
    declare @age int
    declare @month  int
    declare @day    int
    declare @B_Month int
    declare @B_day   int
    declare @AdmitDate datetime
    declare @BirthDate datetime
    
    set @BirthDate = dbo.ConvertToDate(@BirthDate_In)
    set @AdmitDate = dbo.ConvertToDate(@AdmitDate_In)
    
    if @AdmitDate is not null and @BirthDate is not null and @BirthDate <> '9999/09/01'
    begin
        set @month = datediff(month, @BirthDate, @AdmitDate)
	    if @month > 24
        begin
            set @age = datediff(year, @BirthDate, @AdmitDate)
            set @month = datepart(month, @AdmitDate)
            set @day = datepart(day, @AdmitDate)
            set @B_month = datepart(month, @BirthDate)
            set @B_day = datepart(day, @BirthDate)
            if @month < @B_month or (@month = @B_month and @day < @B_Day)
                set @age = @Age - 1
        end
		else if @month <= 1
        begin
            set @day = datediff(day, @BirthDate, @AdmitDate)
            if @day > 28
                set @age = 1
            else if @day >= 0
                set @age = @day
        end
        else 
        begin
            set @age = @month
            set @day = datepart(day, @AdmitDate)
            set @B_day = datepart(day, @BirthDate)
            if @day < @B_Day
                set @age = @Age - 1
        end
    end
    return( @Age ) 
end

";

        private const string create_xc_fn_Calculate_AgeCode = @"
create function [dbo].[xc_fn_Calculate_AgeCode](
    @AdmitDate_In varchar(20),
    @BirthDate_In varchar(20),
    @AppID int,
    @IsDischarge int
) returns int as 
begin 
/*
<recode_name>
AgeNumber : convert field to Int-- similiar to recode 16 
@IsDischarge = 0 - Admission
@IsDischarge = 1 - Discharge
</recode_name>
*/
    declare @agecode int
    declare @month  int
    declare @day    int
    declare @B_Month int
    declare @B_day   int
    declare @AdmitDate datetime
    declare @BirthDate datetime
    
    set @BirthDate = dbo.ConvertToDate(@BirthDate_In)
    set @AdmitDate = dbo.ConvertToDate(@AdmitDate_In)
    
    if @AdmitDate is not null and @BirthDate is not null and @BirthDate <> '9999/09/01'
    begin
        set @month = datediff(month, @BirthDate, @AdmitDate)
	    if @month > 24  --Year
            set @agecode = (case @AppID when 10000 then (case when @IsDischarge = 0 then 1073  else  1173 end)
                                        when 20000 then (case when @IsDischarge = 0 then 15073 else 15173 end) 
                                        when 30000 then (case when @IsDischarge = 0 then 3233  else  4123 end)
                            end)
		else if @month <= 1
        begin
            set @day = datediff(day, @BirthDate, @AdmitDate)
            if @day > 28 --Month
                set @agecode = (case @AppID when 10000 then (case when @IsDischarge = 0 then  1072 else  1172 end)
                                            when 20000 then (case when @IsDischarge = 0 then 15072 else 15172 end) 
                                            when 30000 then (case when @IsDischarge = 0 then  3232 else  4122 end)
                                end)
            else if @day >= 0
                set @agecode = (case @AppID when 10000 then (case when @IsDischarge = 0 then  1071 else  1171 end)
                                            when 20000 then (case when @IsDischarge = 0 then 15071 else 15171 end)
                                            when 30000 then (case when @IsDischarge = 0 then  3231 else  4121 end)
                                end)
        end
        else --Month
            set @agecode = (case @AppID when 10000 then (case when @IsDischarge = 0 then  1072 else  1172 end)
                                        when 20000 then (case when @IsDischarge = 0 then 15072 else 15172 end) 
                                        when 30000 then (case when @IsDischarge = 0 then  3232 else  4122 end)
                            end)
    end
    return( @agecode ) 
end

";

        private const string create_xc_fn_FixChartNumber = @"
create function [dbo].[xc_fn_FixChartNumber](
    @ChartNumber varchar(20), @Length int 
) returns varchar(20) as 
begin

	declare @Front 	varchar(20)
	declare @Rear	varchar(20)
	declare @i		int
	declare @j 		int
    declare @FixChart varchar(20)
    
	set @ChartNumber = ltrim(rtrim(@ChartNumber))
	set @i = patindex('%[^0]%', @ChartNumber)
    if @i > 0 set @ChartNumber = substring(@ChartNumber, @i, 20)

	set @i = patindex('%[ 0123456789]%', @ChartNumber)
	if @i>1
	begin
		set @Front = left(@ChartNumber, @i-1)
		set @Rear = right(@ChartNumber, len(@ChartNumber) - @i + 1)
	end
	else
	begin
		set @Front = ''
		set @Rear = @ChartNumber
	end
	set @j = len(@Rear)
	set @i = patindex('%[^ 0]%',@Rear)
	if @i = 0 and @j > 0
		set @Rear = '0'
	else if patindex('%[^ 0123456789]%', @Rear) = 0
		set @Rear = right(@Rear, @j - @i + 1)
     
    if @Front is null set @Front = ''
    if @Rear is null set @Rear = ''
    
    if @Length > len(@Front + @Rear) 
        set @FixChart = @Front + replicate('0', @Length - len(@Front + @Rear)) + @Rear
    else
        set @FixChart = @Front + @Rear
    
	return(@FixChart)
end

";

        /// <summary>
        /// Only for versions '08' and '09', a leading digit 1 to 4 is replaced by its Roman numeral
        /// and the rest is kept, so '2A' becomes 'IIA'. Any other first character, an empty stage,
        /// or another version returns the input unchanged.
        /// </summary>
        private const string create_xc_fn_CCM_Stage = @"
create function [dbo].[xc_fn_CCM_Stage](
    @Stage varchar(50), @version varchar(50)
) returns varchar(50) as 
begin
    declare @first varchar(10)
    declare @NewStage varchar(50)
    if @version = '08' or @version = '09'
    begin
        if len(@Stage) >= 1
        begin
            set @first = left(@Stage, 1)
            set @first = (case @first when '1' then 'I'
                                      when '2' then 'II'
                                      when '3' then 'III'
                                      when '4' then 'IV'
                                      else ''
                          end)
            if len(@first) > 0
                set @Stage = @first + SUBSTRING(@stage, 2, 50)
        end
    end

	return(@Stage)
end
";


        private const string change_lookup_CCM_AnalyticFlag = @"
update lu_lookups set validfrom = '1950/01/01' where lookupid = 400224 and ValidateCode in ('0', '1', '2') and RecordID in (22161, 22162, 22163)
";

        /// <summary>
        /// Drop first: a create fails when a function of that name already exists, and this clears
        /// every xc function before rebuilding.
        /// </summary>
        public static void Execute(ConnectionInfo conn) {
            // Runs the same drop script that DeleteDataTable uses for full cleanup.
            DropFunctions(conn);
            //Common functions used by recodes and mapping
            conn.ExecuteCommand(create_xc_fn_get_column, 30);
            // xc_fn_get_column and xc_fn_get_AppLink call no other xc function, so they can go
            // first.
            conn.ExecuteCommand(create_xc_fn_get_AppLink, 30);

            //Recodes
            conn.ExecuteCommand(create_xc_recode_0006, 30);
            // xc_recode_0016 calls xc_recode_0006 for non-numeric input, and that function is
            // created on the line just before this one.
            conn.ExecuteCommand(create_xc_recode_0016, 30);
            // The remaining functions do not call one another, so their order among themselves is
            // free.
            conn.ExecuteCommand(create_xc_Get_CJRR_Occurrence, 30);
            // Calculates the span in minutes with the rules in the doc comment on its constant.
            conn.ExecuteCommand(create_xc_fn_Calculate_LOS_Minute, 30);
            // Creates the function named xc_fn_Calculate_LOS_Days, not LOS_Day.
            conn.ExecuteCommand(create_xc_fn_Calculate_LOS_Day, 30);
            // Calculates the span in hours, counting hour boundaries crossed.
            conn.ExecuteCommand(create_xc_fn_Calculate_LOS_Hour, 30);
            // Turns a minute count into a DD:HH:MM text.
            conn.ExecuteCommand(create_xc_fn_Calculate_LOS_Total, 30);
            // Both age functions depend on dbo.ConvertToDate at run time rather than on another xc
            // function.
            conn.ExecuteCommand(create_xc_fn_Calculate_AgeCode, 30);
            // Returns the age count that matches the bands xc_fn_Calculate_AgeCode uses.
            conn.ExecuteCommand(create_xc_fn_Calculate_AgeNumber, 30);
            // Pads the numeric part of a chart number to a requested length.
            conn.ExecuteCommand(create_xc_fn_FixChartNumber, 30);

            // Rewrites a leading stage digit as a Roman numeral for the two listed versions.
            conn.ExecuteCommand(create_xc_fn_CCM_Stage, 30);
        }

        /// <summary>
        /// Safe to run when no xc functions exist, since the cursor then finds no rows and drops
        /// nothing.
        /// </summary>
        public static void DropFunctions(ConnectionInfo conn) {
            // Passes 30 as the second argument, like every other command sent from this class.
            conn.ExecuteCommand(drop_xc_functions, 30);
        }

    }
}
