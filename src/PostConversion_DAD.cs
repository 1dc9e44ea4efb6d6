/*
 * Finishes a database conversion by running a fixed series of SQL batches on one connection. First
 * it builds patient index rows (CPI_Record plus its demographic, admin and address tables) for
 * AppType 10000 records that have no PatientID. It then links records to those rows and fills
 * blank names from them. Next it computes length-of-stay, age, wait-time and duration fields for
 * abstracts whose xc_Data_10000_Key row has IsValid = 0, and adds unlisted provider/service pairs
 * to LU_ProviderServiceList. The batches pass data to each other through the scratch tables
 * xc_CPI_10000, xc_CPI_10000_ID and xc_Provider_DAD, so they must run in the order Execute uses.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DBConversion 
{
    /// <summary>
    /// Holds no state: every step is a constant SQL batch, and Execute alone decides which batches
    /// run and in what order.
    /// </summary>
    public static class PostConversion_DAD
    {
        /// <summary>
        /// Steps 1 and 2 drop scratch tables left by an earlier run, because the select-into
        /// statements in steps 3 and 5 fail if their target table already exists. OBJECT_ID is null
        /// for a missing table, so the drop is skipped then.
        /// </summary>
        private const string CreateCPI_Step_1 = @"if OBJECT_ID('xc_CPI_10000') > 0 exec('drop table xc_CPI_10000')";
        private const string CreateCPI_Step_2 = @"if OBJECT_ID('xc_CPI_10000_ID') > 0 exec('drop table xc_CPI_10000_ID')";
        /// <summary>
        /// Makes one row per ChartNumber among unlinked records, keeping the latest VisitDate.
        /// RegionID and HospitalID are fixed at 0, so they never split a chart. For example, chart
        /// A with visits on two dates yields one row carrying the later date.
        /// </summary>
        private const string CreateCPI_Step_3 = @"select ChartNumber, RegionID = 0, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_10000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 10000 
group by ChartNumber";
        /// <summary>
        /// Groups by chart and region, so the same chart number in two regions yields two rows and
        /// later two index records.
        /// </summary>
        private const string CreateCPI_Step_3_Region = @"select ChartNumber, RegionID, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_10000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 10000 
group by ChartNumber, RegionID";
        /// <summary>
        /// Groups by chart and hospital, so one chart seen at two hospitals yields two rows.
        /// </summary>
        private const string CreateCPI_Step_3_Hospital = @"select ChartNumber, RegionID = 0, HospitalID, VisitDate = max(VisitDate) into xc_CPI_10000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 10000 
group by ChartNumber, HospitalID";
        /// <summary>
        /// Groups by chart, region and hospital together.
        /// </summary>
        private const string CreateCPI_Step_3_Both = @"select ChartNumber, RegionID, HospitalID, VisitDate = max(VisitDate) into xc_CPI_10000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 10000 
group by ChartNumber, RegionID, HospitalID";
        /// <summary>
        /// Supports the ChartNumber join from the scratch table back to VH_Record in step 5.
        /// </summary>
        private const string CreateCPI_Step_4 = @"Create index idx_xc_CPI_10000_ChartNumber on xc_CPI_10000(ChartNumber)";
        /// <summary>
        /// Picks the highest RecordID among each row's unlinked records on its latest VisitDate;
        /// that record supplies the demographics in step 7. The identity SortOrder numbers the rows
        /// 1..n and becomes the offset for new CPI ids. Because RegionID is 0 here, only chart and
        /// date are matched.
        /// </summary>
        private const string CreateCPI_Step_5 = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_10000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_10000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 10000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";
        /// <summary>
        /// Also matches RegionID, counting two nulls as equal because a plain = comparison is never
        /// true for null.
        /// </summary>
        private const string CreateCPI_Step_5_Region = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_10000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_10000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.RegionID = r.RegionID or (z.RegionID is null and r.RegionID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 10000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";
        /// <summary>
        /// Also matches HospitalID, counting two nulls as equal. Execute uses this variant when
        /// both flags are set, and each row still carries the RegionID it got from step 3.
        /// </summary>
        private const string CreateCPI_Step_5_Hospital = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_10000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_10000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.HospitalID = r.HospitalID or (z.HospitalID is null and r.HospitalID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 10000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";
        /// <summary>
        /// Supports the joins on MaxID in step 7.
        /// </summary>
        private const string CreateCPI_Step_6 = @"Create index idx_xc_CPI_10000_ID_MaxID on xc_CPI_10000_ID(MaxID)";
        /// <summary>
        /// New ids are SortOrder plus the current highest CPI_Record id, or 0 if the table is
        /// empty. With an existing maximum of 500, scratch rows get 501, 502 and so on. The same
        /// expression keys all four inserts, so their rows line up. Lookup values are moved to the
        /// CPI list with the given LookUpID by matching ValidateDescription (ValidateCode for
        /// province), taking top 1; no match leaves null. Addresses are written only when
        /// PostalCode is non-empty, always as occurrence 1.
        /// </summary>
        private const string CreateCPI_Step_7 = @"
declare @MaxID int
set @MaxID = isnull((select max(RecordID) from CPI_Record), 0)

insert into CPI_Record([RecordID], [IsDelete], RegionID, HospitalID, [ChartNumber])
select [RecordID] = SortOrder + @MaxID, [IsDelete] = 0, RegionID, HospitalID, [ChartNumber]
from xc_CPI_10000_ID

Insert into [dbo].[CPI_Demographic]([RecordID], [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], [BirthDateEstimated], [Gender], [ResidenceCode], MaritalStatus)
select [RecordID] = z.SortOrder + @MaxID, [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], 
    [BirthDateEstimated] = (select top 1 LU_BirthDateEstimated_cpi.RecordID from LU_Lookups LU_BirthDateEstimated_cpi where LU_BirthDateEstimated.ValidateDescription = LU_BirthDateEstimated_cpi.ValidateDescription and LU_BirthDateEstimated_cpi.LookUpID = 1110), 
    [Gender] = (select top 1 LU_Gender_cpi.RecordID from LU_Lookups LU_Gender_cpi where LU_Gender.ValidateDescription = LU_Gender_cpi.ValidateDescription and LU_Gender_cpi.LookUpID = 1113), 
    c.[ResidenceCode],
    MaritalStatus = (select top 1 LU_MaritalStatus_cpi.RecordID from LU_Lookups LU_MaritalStatus_cpi where LU_MaritalStatus.ValidateDescription = LU_MaritalStatus_cpi.ValidateDescription and LU_MaritalStatus_cpi.LookUpID = 1115)
from VH_Demographic d
    inner join xc_CPI_10000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_Gender on d.Gender = LU_Gender.RecordID

    left join [dbo].[DAD_Demographic] c on d.RecordID = c.RecordID
    left join LU_Lookups LU_BirthDateEstimated on c.BirthDateEstimated = LU_BirthDateEstimated.RecordID
    left join LU_Lookups LU_MaritalStatus on c.MaritalStatus = LU_MaritalStatus.RecordID

insert into CPI_Admin([RecordID], [HealthCareNumber], [HCNVersion], [HCNProvince])
select [RecordID] = z.SortOrder + @MaxID, [HealthCareNumber], [HCNVersion], 
    [HCNProvince] = (select top 1 LU_HCNProvince_cpi.RecordID from LU_Lookups LU_HCNProvince_cpi where LU_HCNProvince.ValidateCode = LU_HCNProvince_cpi.ValidateCode and LU_HCNProvince_cpi.LookUpID = 1204)
from VH_Demographic d
    inner join xc_CPI_10000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_HCNProvince on d.HCNProvince = LU_HCNProvince.RecordID


insert into CPI_Address(RecordID, Occurrence, AddressType, PostalCode) --, Province, Country
select [RecordID] = z.SortOrder + @MaxID, 1, AddressType = 251, PostalCode
from VH_Demographic d
    inner join xc_CPI_10000_ID z on d.RecordID = z.MaxID
    left join DAD_Demographic g on d.RecordID = g.RecordID
where len(PostalCode) > 0
";
        /// <summary>
        /// Has no AppType filter, so every unlinked VH_Record whose ChartNumber exists in
        /// CPI_Record gets linked.
        /// </summary>
        private const string CreateCPI_Step_8 = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
";
        /// <summary>
        /// A CPI row with region null or 0 matches a record in any region; otherwise the regions
        /// must be equal, with null counting as 0. For example, CPI region 3 matches only record
        /// region 3, while CPI region 0 matches region 3 or null.
        /// </summary>
        private const string CreateCPI_Step_8_Region = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";
        /// <summary>
        /// Applies the same any-or-equal rule to both hospital and region, so a row is linked only
        /// when both tests pass.
        /// </summary>
        private const string CreateCPI_Step_8_Hospital = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
    and isnull(c.HospitalID, 0) in (0, isnull(VH_Record.HospitalID, 0))
    and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";
        /// <summary>
        /// Replaces each name part that is null, empty or all spaces (len returns 0 or null for
        /// these) with the linked CPI value. A non-empty existing value is kept.
        /// </summary>
        private const string UpdateNames = @"update d
set [MaidenName] = (case when len(d.[MaidenName]) > 0 then d.[MaidenName] else ad.[MaidenName] end), 
    [LastName] = (case when len(d.[LastName]) > 0 then d.[LastName] else ad.[LastName] end), 
    [MiddleName] = (case when len(d.[MiddleName]) > 0 then d.[MiddleName] else ad.[MiddleName] end), 
    [FirstName] = (case when len(d.[FirstName]) > 0 then d.[FirstName] else ad.[FirstName] end)
from VH_Record r 
    inner join VH_Demographic d on r.RecordID = d.RecordID
    inner join CPI_Record p on r.PatientID = p.RecordID
    inner join CPI_Demographic ad on p.RecordID = ad.RecordID
where r.AppType = 10000
";
        /// <summary>
        /// Refreshes LOS and age fields on existing DAD_Calculated rows through the xc_fn
        /// functions. The left join keeps abstracts that have no demographics, which then pass a
        /// null BirthDate.
        /// </summary>
        private const string Calculate_LOS_Age_Step_1 = @"
update c
set [LOSDays] = dbo.xc_fn_Calculate_LOS_Days(v.AdmitDate, v.DischargeDate),
    [LOSTime] = dbo.xc_fn_Calculate_LOS_Hour(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [LOSMinutes] = dbo.xc_fn_Calculate_LOS_Minute(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [AdmissionAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.AdmitDate, d.BirthDate, 10000, 0), 
    [AdmissionAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.AdmitDate,  d.BirthDate), 
    [DischargeAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.DischargeDate, d.BirthDate, 10000, 1), 
    [DischargeAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.DischargeDate,  d.BirthDate)
from [dbo].[DAD_Calculated] c
    inner join VH_Visit v on c.RecordID = v.RecordID
    left join VH_Demographic d on c.RecordID = d.RecordID 
    inner join xc_Data_10000_Key k on c.RecordID = k.AbstractID 
where k.IsValid = 0
";
        /// <summary>
        /// Inserts DAD_Calculated rows for keyed visits that lack one, found through the left join
        /// with c.RecordID null. Together with step 1, every keyed visit ends up with a computed
        /// row before step 3 runs.
        /// </summary>
        private const string Calculate_LOS_Age_Step_2 = @"
insert into DAD_Calculated(RecordID, LOSDays, LOSTime, LOSMinutes, AdmissionAgeCode, AdmissionAgeNumber, DischargeAgeCode, DischargeAgeNumber)
select v.RecordID,
    [LOSDays] = dbo.xc_fn_Calculate_LOS_Days(v.AdmitDate, v.DischargeDate),
    [LOSTime] = dbo.xc_fn_Calculate_LOS_Hour(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [LOSMinutes] = dbo.xc_fn_Calculate_LOS_Minute(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [AdmissionAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.AdmitDate, d.BirthDate, 10000, 0), 
    [AdmissionAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.AdmitDate,  d.BirthDate), 
    [DischargeAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.DischargeDate, d.BirthDate, 10000, 1), 
    [DischargeAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.DischargeDate,  d.BirthDate)
from VH_Visit v 
    left join VH_Demographic d on v.RecordID = d.RecordID 
    inner join xc_Data_10000_Key k on v.RecordID = k.AbstractID 
    left join [dbo].[DAD_Calculated] c on c.RecordID = v.RecordID
where c.RecordID is null and k.IsValid = 0
";
        /// <summary>
        /// Needs steps 1 and 2 first, because it reads LOSMinutes, LOSDays and AdmissionAgeCode.
        /// AgeGroup follows the lookup code of the admission age code. With 'Y' it splits by age
        /// number: 17 gives 1, 45 gives 2, 70 gives 3. 'D' or 'M' gives 1. Any other code,
        /// including a missing lookup, keeps the old value. AcuteLOS starts as the full LOSDays and
        /// ALCLOS as 0 for step 4.
        /// </summary>
        private const string Calculate_LOS_Age_Step_3 = @"
update c
set [LOSTotal] = dbo.xc_fn_Calculate_LOS_Total(c.[LOSMinutes]), 
    [AgeGroup] = (case when a.ValidateCode = 'Y' and AdmissionAgeNumber < 18 then 1
                       when a.ValidateCode = 'Y' and AdmissionAgeNumber between 18 and 69 then 2
                       when a.ValidateCode = 'Y' and AdmissionAgeNumber >= 70 then 3
                       when a.ValidateCode in ('D', 'M') then 1
                       else c.[AgeGroup]
                   end),
    [AcuteLOS] = LOSDays, 
    [ALCLOS] = 0
from [dbo].[DAD_Calculated] c
    inner join xc_Data_10000_Key k on c.RecordID = k.AbstractID 
    left join LU_Lookups a on c.AdmissionAgeCode  = a.RecordID
where k.IsValid = 0
";
        /// <summary>
        /// Moves the days of a service with code '99' from AcuteLOS to ALCLOS; LOSDays 10 with 3
        /// such days gives AcuteLOS 7 and ALCLOS 3. It subtracts from the current value, so it
        /// depends on step 3 having reset AcuteLOS just before.
        /// </summary>
        private const string Calculate_LOS_Age_Step_4 = @"
update c
set [AcuteLOS] = [AcuteLOS] - p.Days, 
    [ALCLOS] = p.Days
from [dbo].[DAD_Calculated] c
    inner join xc_Data_10000_Key k on c.RecordID = k.AbstractID 
    inner join DAD_PatientService p on c.RecordID = p.RecordID
    inner join LU_PatientServices s on p.PatientService = s.RecordID
where s.ValidateCode = '99' and p.Days > 0 and k.IsValid = 0
";
        /// <summary>
        /// Measures from admission to leaving the ED. Rows where either the leave date or time is
        /// null or empty are skipped by the len tests.
        /// </summary>
        private const string Calculate_ED_WaitTime = @"
update a
set [WaitTimeEDHour] = dbo.xc_fn_Calculate_LOS_Hour(v.AdmitDate, v.AdmitTime, a.DatePatientLeftED, a.TimePatientLeftED), 
    [WaitTimeED] = dbo.xc_fn_Calculate_LOS_Minute(v.AdmitDate, v.AdmitTime, a.DatePatientLeftED, a.TimePatientLeftED)
from [dbo].[DAD_Admission] a
    inner join VH_Visit v on a.RecordID = v.RecordID
    inner join xc_Data_10000_Key k on a.RecordID = k.AbstractID 
where k.IsValid = 0 and len(a.DatePatientLeftED) > 0 and len(a.TimePatientLeftED) > 0
";
        /// <summary>
        /// Gives occurrence 1 whatever LOSDays is left after the other occurrences, floored at 0.
        /// With LOSDays 10 and other services holding 4 and 8 days, the result is 0 instead of -2.
        /// Records with no other occurrence get the full LOSDays through isnull.
        /// </summary>
        private const string Calculate_MainPatientServiceDay = @"
update p
set [Days] = (case when c.LOSDays - isnull(s.OtherDays, 0) < 0 then 0 else c.LOSDays - isnull(s.OtherDays, 0) end)
from [dbo].[DAD_Calculated] c
    inner join xc_Data_10000_Key k on c.RecordID = k.AbstractID 
    inner join DAD_PatientService p on c.RecordID = p.RecordID and p.Occurrence = 1
    left join (select a.RecordID, sum(a.[Days]) OtherDays
                from DAD_PatientService a inner join xc_Data_10000_Key b on a.RecordID = b.AbstractID 
                where a.Occurrence > 1
                group by a.RecordID) s on c.RecordID = s.RecordID 
where k.IsValid = 0 and c.LOSDays > 0
";
        /// <summary>
        /// Runs only when all four start and end parts are non-empty and neither time equals
        /// '99:99'.
        /// </summary>
        private const string Calculate_Intervention_Duration = @"
update a
set EpisodeDuration = dbo.xc_fn_Calculate_LOS_Minute(a.EpisodeStartDate, a.EpisodeStartTime, a.EpisodeEndDate, a.EpisodeEndTime)
from [dbo].[DAD_Intervention] a
    inner join xc_Data_10000_Key k on a.RecordID = k.AbstractID 
where k.IsValid = 0 and len(a.EpisodeStartDate) > 0 and len(a.EpisodeStartTime) > 0
    and len(a.EpisodeEndDate) > 0 and len(a.EpisodeEndTime) > 0
    and a.EpisodeStartTime <> '99:99' and a.EpisodeEndTime <> '99:99'
";
        /// <summary>
        /// Execute runs this batch twice: before step 2 builds the table and again after step 4 to
        /// drop it.
        /// </summary>
        private const string Build_ProviderServiceList_Step_1 = @"
if exists (select * from INFORMATION_SCHEMA.tables where TABLE_NAME = 'xc_Provider_DAD')
    drop table xc_Provider_DAD
";
        /// <summary>
        /// Counts how often each provider/service pair occurs in provider and intervention rows
        /// where both values are positive. Union all keeps duplicates so that cc is a true usage
        /// count.
        /// </summary>
        private const string Build_ProviderServiceList_Step_2 = @"
select ProviderNumber, ProviderService, count(*) cc into xc_Provider_DAD
from
(select ProviderNumber, ProviderService from DAD_Provider where ProviderService > 0 and ProviderNumber > 0
union all
select ProviderNumber, ProviderService from DAD_Intervention where ProviderService > 0 and ProviderNumber > 0
) a
group by ProviderNumber, ProviderService
";
        /// <summary>
        /// Changes listed pairs from Type 703 to 701 when the pair appears in the converted data.
        /// </summary>
        private const string Build_ProviderServiceList_Step_3 = @"
Update ps
set [Type] = 701
from LU_ProviderServiceList ps
    inner join xc_Provider_DAD z on ps.[ProviderServiceID] = z.ProviderService and ps.ProviderID = z.ProviderNumber
where ps.[Type] = 703
";
        /// <summary>
        /// Inserts every pair not yet listed, ordered by provider and then by ascending count.
        /// Occurrence is the provider's current maximum plus 1, re-read for each row so earlier
        /// inserts count. Type is 702 for occurrence 1, or for the first cursor row of an already
        /// listed provider that has no 702 entry. Otherwise it is 704, or 705 once a 704 exists.
        /// For example, a new provider with three pairs gets 702, 704 and 705.
        /// </summary>
        private const string Build_ProviderServiceList_Step_4 = @"
declare @Type int
declare @count int
declare @PID int
declare @SID int
declare @LastID int
declare @insert int
declare @occ int

set @LastID = 0

declare cur_service cursor for
    select ProviderNumber, ProviderService
    from xc_Provider_DAD z
        left join LU_ProviderServiceList ps on ps.[ProviderServiceID] = z.ProviderService and ps.ProviderID = z.ProviderNumber
    where ps.[ProviderServiceID] is null
    order by ProviderNumber, cc 
open cur_service
fetch next from cur_service into @PID, @SID
while (@@FETCH_STATUS = 0)
begin
    set @insert = 0
    set @occ = isnull((select max([Occurrence]) from [dbo].[LU_ProviderServiceList] where [ProviderID] = @PID), 0) + 1
    set @Type = 702
    if @occ > 1
    begin
        if @PID <> @LastID
        begin
            set @LastID = @PID 
            if not exists (select * from LU_ProviderServiceList where ProviderID = @PID and [Type] = @Type)
                set @insert = 1
        end
        if @insert = 0
        begin
            set @Type = 704
            if exists (select * from LU_ProviderServiceList where ProviderID = @PID and [Type] = @Type)
                set @Type = 705
        end
    end
    insert [dbo].[LU_ProviderServiceList]([HospitalID], [Occurrence], [ProviderServiceID], [ProviderID], [ValidFrom], [ValidTo], [Type])
    values(0, @occ, @SID, @PID, '2001/04/01', '2099/03/31', @Type)
    fetch next from cur_service into @PID, @SID
end
close cur_service
deallocate cur_service
";
        /// <summary>
        /// Maps occurrences 1 to 4 to types 1291 to 1294, only where Type is null and
        /// PatientService is positive. The else branch never fires because the filter excludes
        /// occurrence 5 and above.
        /// </summary>
        private const string Set_PatientService_Type = @"
update p
set [Type] = (case Occurrence when 1 then 1291 when 2 then 1292 when 3 then 1293 when 4 then 1294 else p.[Type] end)
from xc_Data_10000_Key k 
    inner join DAD_PatientService p on k.AbstractID = p.RecordID
where k.IsValid = 0 and p.[Type] is null and p.Occurrence < 5 and p.PatientService > 0
";
        
        /// <summary>
        /// useRegion and useHospital choose the grouping, matching and linking variants; the other
        /// batches run in every case. Each later step reads tables written by the earlier ones, so
        /// the call order must not change.
        /// </summary>
        public static void Execute(ConnectionInfo conn, bool useRegion, bool useHospital)
        {
            conn.ExecuteCommand(CreateCPI_Step_1, 3600);
            conn.ExecuteCommand(CreateCPI_Step_2, 3600);
			
			// Both flags together select the combined grouping, a single flag selects its own
			// grouping, and neither flag groups by chart alone.
			if (useHospital & useRegion)
				conn.ExecuteCommand(CreateCPI_Step_3_Both, 3600);
			else if (useHospital)
				conn.ExecuteCommand(CreateCPI_Step_3_Hospital, 3600);
			else if (useRegion)
				conn.ExecuteCommand(CreateCPI_Step_3_Region, 3600);
			else
				conn.ExecuteCommand(CreateCPI_Step_3, 3600);

            conn.ExecuteCommand(CreateCPI_Step_4, 3600);
			
			// Hospital takes precedence over region here, so with both flags set the join matches
			// chart and hospital.
			if (useHospital)
				conn.ExecuteCommand(CreateCPI_Step_5_Hospital, 3600);
			else if (useRegion)
				conn.ExecuteCommand(CreateCPI_Step_5_Region, 3600);
			else
				conn.ExecuteCommand(CreateCPI_Step_5, 3600);
				
            conn.ExecuteCommand(CreateCPI_Step_6, 3600);
            conn.ExecuteCommand(CreateCPI_Step_7, 3600);
			
			// Linking uses the same precedence; the hospital variant also tests region, so with
			// both flags set both are checked.
			if (useHospital)
				conn.ExecuteCommand(CreateCPI_Step_8_Hospital, 3600);
			else if (useRegion)
				conn.ExecuteCommand(CreateCPI_Step_8_Region, 3600);
			else
				conn.ExecuteCommand(CreateCPI_Step_8, 3600);

            // Depends on PatientID having been set by the linking step just above.
            conn.ExecuteCommand(UpdateNames, 3600);

            // Runs the CJRR post-conversion on the same connection, after the patient linking and
            // before the DAD calculations.
            PostConversion_CJRR.Execute(conn);

            // LOS steps 1 and 2 fill the fields that steps 3 and 4 and the service-day step read
            // later.
            conn.ExecuteCommand(Calculate_LOS_Age_Step_1, 3600);
            conn.ExecuteCommand(Calculate_LOS_Age_Step_2, 3600);
            conn.ExecuteCommand(Calculate_LOS_Age_Step_3, 3600);
            conn.ExecuteCommand(Calculate_LOS_Age_Step_4, 3600);
            conn.ExecuteCommand(Calculate_ED_WaitTime, 3600);
            conn.ExecuteCommand(Calculate_MainPatientServiceDay, 3600);
            conn.ExecuteCommand(Calculate_Intervention_Duration, 3600);
                
            conn.ExecuteCommand(Build_ProviderServiceList_Step_1, 3600);
            conn.ExecuteCommand(Build_ProviderServiceList_Step_2, 3600);
            conn.ExecuteCommand(Build_ProviderServiceList_Step_3, 3600);
            conn.ExecuteCommand(Build_ProviderServiceList_Step_4, 3600);
            // Drops the xc_Provider_DAD scratch table once the list has been built.
            conn.ExecuteCommand(Build_ProviderServiceList_Step_1, 3600);
            conn.ExecuteCommand(Set_PatientService_Type, 3600);
        }
        
    }
}
