/*
 * Reconciles the institution lookup with the institutions that actually appear in a submission
 * type's staged data. Command picks a union of institution number and visit date rows for the type
 * and splices it, with the type's integer value as the AppID, into one T-SQL batch. The batch
 * groups those rows into the work table xc_Institution and widens the valid date ranges of
 * INST_LookUp rows that already exist. It then inserts any missing institutions and returns a
 * per-institution summary. Execute runs the batch and returns that summary.
 */
using System;
using System.Data;

namespace DBConversion
{
    public static class CheckInstitution
    {
        /// <summary>
        /// Template with two placeholders: **** takes the AppID and #### takes a subquery returning
        /// InstitutionNumber and VisitDate. Only institutions with more than 10 rows reach
        /// xc_Institution, so smaller ones are neither widened nor inserted. Existing ranges only
        /// grow: ValidFrom moves earlier and ValidTo later, and neither is ever narrowed. Inside
        /// the cursor, RecordID is max+1, recomputed on each pass so successive inserts stay
        /// distinct; an empty table starts at 1. In the final branch, an institution with no
        /// LU_Institutions row inserts nothing, so the exists check skips INST_Interchange.
        /// INST_Elements gets a row only when InstitutionType is non-empty.
        /// </summary>
        private const string sql = @"
declare @AppID int
declare @Institution varchar(20)
declare @ValidFrom datetime
declare @ValidTo datetime
declare @RecordID int
declare @name varchar(255)

set nocount on
set @AppID = ****
if exists (select * from INFORMATION_SCHEMA.tables where table_name = 'xc_Institution')
    drop table xc_Institution
select InstitutionNumber, min(dbo.ConvertToDate(VisitDate)) mindate, max(dbo.ConvertToDate(VisitDate)) maxdate, count(*) [Total]
    into xc_Institution
from 
(
####
) a
group by InstitutionNumber
having count(*) > 10

update l
set ValidFrom = z.mindate 
from xc_Institution z
    inner join INST_LookUp l on z.InstitutionNumber = l.ValidateCode and l.FilterLink = @AppID
where z.mindate < l.ValidFrom

update l
set ValidTo = z.maxdate 
from xc_Institution z
    inner join INST_LookUp l on z.InstitutionNumber = l.ValidateCode and l.FilterLink = @AppID
where z.maxdate > l.ValidTo

declare cur_inst cursor for
select z.InstitutionNumber, z.mindate, z.maxdate
from xc_Institution z
    left join INST_LookUp l on z.InstitutionNumber = l.ValidateCode and l.FilterLink = @AppID
where l.RecordID is null and z.InstitutionNumber is not null

open cur_inst
fetch next from cur_inst into @Institution, @ValidFrom, @ValidTo
while(@@FETCH_STATUS = 0)
begin
    set @RecordID = isnull((select max(RecordID) from [dbo].[INST_LookUp]), 0) + 1

	if @AppID = 600000
	begin
		set @name = (select top 1 left(OrganizationName, 255) from xc_data_600000 where OrganizationID = @Institution)
		Insert into [dbo].[INST_LookUp]([RecordID], [RegionID], [HospitalID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [InterfaceOut])
		select @RecordID, RegionID = 0, HospitalID = 0, FilterLink = @AppID, [UserCode] = @Institution, [ValidateCode] = @Institution, 
			[UserDescription] = @name,  [ValidateDescription] = @name, [LookUpNote] = '', 
			[ValidFrom] = '2001/04/01', 
			[ValidTo] = '2099/03/31', 
			[InterfaceOut] = @Institution 
	end
    else if @AppID = 400000
	begin
		Insert into [dbo].[INST_LookUp]([RecordID], [RegionID], [HospitalID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [InterfaceOut])
		select @RecordID, RegionID = 0, HospitalID = 0, FilterLink = @AppID, [UserCode] = @Institution, [ValidateCode] = @Institution, 
			[UserDescription] = 'CCM ' + @Institution,  [ValidateDescription] =  'CCM ' + @Institution, [LookUpNote] = '', 
			@ValidFrom, @ValidTo, 
			[InterfaceOut] = @Institution 
	end	
	else
		Insert into [dbo].[INST_LookUp]([RecordID], [RegionID], [HospitalID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [InterfaceOut])
		select top 1 @RecordID, RegionID = 0, HospitalID = 0, FilterLink = @AppID, [UserCode] = @Institution, [ValidateCode] = @Institution, 
		[UserDescription],  [ValidateDescription], [LookUpNote] = '', 
		[ValidFrom] = (case when @ValidFrom < ValidFrom then @ValidFrom else ValidFrom end), 
		[ValidTo] = (case when @ValidTo > ValidTo then @ValidTo else ValidTo end), 
		[InterfaceOut] = @Institution 
		from LU_Institutions 
		where ValidateCode = @Institution
		order by validTo desc

    if exists (select * from [dbo].[INST_LookUp] where RecordID = @RecordID)
        Insert into [dbo].[INST_Interchange]([RecordID], [InterchangeCode]) values(@RecordID, @Institution)

    insert into [dbo].[INST_Elements]([RecordID], [KeyCode], [KeyValue]) 
    select top 1 @RecordID, 'InstitutionType', InstitutionType
    from LU_Institutions 
    where ValidateCode = @Institution and isnull(InstitutionType, '') <> ''
    order by validTo desc
    fetch next from cur_inst into @Institution, @ValidFrom, @ValidTo
end
close cur_inst
deallocate cur_inst
select z.InstitutionNumber, 
    (case when l.RegionID > 0 then 'Y' else '' end) as Region,
    (case when l.HospitalID > 0 then 'Y' else '' end) as Hospital
from xc_Institution z
    inner join INST_LookUp l on z.InstitutionNumber = l.ValidateCode and l.FilterLink = @AppID
set nocount off
";
        /// <summary>
        /// Each source must yield the institution first and a date second. In a union all the
        /// column names come from the first select, so only it needs the VisitDate alias. Rows from
        /// every table are kept, so the over-10 threshold counts rows across all the tables
        /// together.
        /// </summary>
        private const string selectNRS = @"
select InstitutionNumber, AdmitDate as VisitDate from [dbo].[xc_Data_100000]
union all 
select InstitutionNumber, dischargeDate from [dbo].[xc_Data_100001]
union all 
select InstitutionNumber, FollowUpDate from [dbo].[xc_Data_100002]
";
        /// <summary>
        /// Here AA6 serves as the institution number, and each table contributes a different date
        /// column.
        /// </summary>
        private const string selectCCRS = @"
select InstitutionNumber = AA6, AB1 as VisitDate from [dbo].[xc_Data_200000]
union all 
select InstitutionNumber = AA6, Z12 from [dbo].[xc_Data_200002]
union all 
select InstitutionNumber = AA6, A3 from [dbo].[xc_Data_200003]
union all 
select InstitutionNumber = AA6, A3 from [dbo].[xc_Data_200005]
union all 
select InstitutionNumber = AA6, R4 from [dbo].[xc_Data_200009]
";
        /// <summary>
        /// Here AA4 serves as the institution number, and every table uses A1 as the date.
        /// </summary>
        private const string selectMHRS = @"
select InstitutionNumber = AA4, A1 as VisitDate from [dbo].[xc_Data_300000]
union all 
select InstitutionNumber = AA4, A1 from [dbo].[xc_Data_300001]
union all 
select InstitutionNumber = AA4, A1 from [dbo].[xc_Data_300002]
union all 
select InstitutionNumber = AA4, A1 from [dbo].[xc_Data_300003]
union all 
select InstitutionNumber = AA4, A1 from [dbo].[xc_Data_300004]
";
        /// <summary>
        /// Single-table sources use the same two-column shape as the unions above.
        /// </summary>
        private const string selectNACRS = @"
select InstitutionNumber, AdmitDate as VisitDate from [dbo].[xc_Data_30000]
";
        private const string selectDAD = @"
select InstitutionNumber,DischargeDate as VisitDate from [dbo].[xc_Data_10000]
";
        private const string selectSDS = @"
select InstitutionNumber,DischargeDate as VisitDate from [dbo].[xc_Data_20000]
";
        /// <summary>
        /// OrganizationID becomes InstitutionNumber here, which matches the template's 600000
        /// branch looking up OrganizationName by OrganizationID.
        /// </summary>
        private const string selectOCAN = @"
select InstitutionNumber = OrganizationID, startDate as VisitDate from [dbo].[xc_Data_600000]
";
        private const string selectCCM = @"
select InstitutionNumber, AdmitDate as VisitDate from [dbo].[xc_Data_400000]
";
        /// <summary>
        /// The returned table holds every grouped institution that now has a lookup row for this
        /// AppID, with Region or Hospital set to 'Y' when that id is above 0. Rows inserted by this
        /// batch get 0 for both, so their flags are blank.
        /// </summary>
        public static DataSet Execute(ConnectionInfo conn, SubmissionType type)
        {
            DataSet ds = new DataSet();
            conn.FillDataSet(ds, Command(type), "Tables");
            return ds;
        }

        private static string Command(SubmissionType type)
        {
            string temp = "";
            switch (type)
            {
                case SubmissionType.NRS_Admisison:
                    temp = selectNRS;
                    break;
                case SubmissionType.CCRS_Admisison:
                    temp = selectCCRS;
                    break;
                case SubmissionType.MHRS_Admisison:
                    temp = selectMHRS;
                    break;
                case SubmissionType.NACRS:
                    temp = selectNACRS;
                    break;
                case SubmissionType.DAD:
                    temp = selectDAD;
                    break;
                case SubmissionType.SDS:
                    temp = selectSDS;
                    break;

                case SubmissionType.OCAN:
                    temp = selectOCAN;
                    break;
                case SubmissionType.CCM_Registration:
                    temp = selectCCM;
                    break;
            }

            // Each placeholder appears once in the template, and the spliced subqueries contain no
            // ****, so the order of the two replacements does not matter. An enum value of 600000
            // or 400000 selects the matching special branch of the cursor loop.
            return sql.Replace("****", ((int)type).ToString()).Replace("####", temp);
        }
    }
}
