/*
 * Runs a fixed sequence of SQL batches against the converted data for AppType 20000 records. It
 * links visits, builds patient index (CPI) rows for records that have no PatientID and points
 * those records at them, fills blank names, computes length-of-stay, age and duration values,
 * extends the provider-service list, and sets patient-service types. Execute is the only entry
 * point and runs the private SQL constants one after another. Later batches read what earlier ones
 * wrote: scratch tables xc_CPI_20000 and xc_CPI_20000_ID, CPI_Record ids, and SDS_Calculated
 * columns.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace DBConversion
{
    /// <summary>
    /// Holds no state; every step's data lives in database tables, so a rerun works on whatever the
    /// previous run left behind.
    /// </summary>
    public static class PostConversion_SDS 
    {
        #region SQL - Set LinkID
        /// <summary>
        /// Gives visits that share a chart number, institution, admit date and encounter number the
        /// lowest RecordID in their group as a common LinkID. Only rows with a non-blank encounter
        /// number and LinkID still 0 are changed, so links already set are kept.
        /// </summary>
        private const string SetLinkID_Step_1 =
@"Update r
set LinkID = a.LinkID 
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join 
    (select ChartNumber, InstitutionNumber, AdmitDate, EncounterNumber, min(x.RecordID) as LinkID
    from VH_Record x
    inner join VH_Visit y on x.RecordID = y.RecordID
    where x.AppType = 20000 and isnull(y.EncounterNumber, '') <> ''
    group by ChartNumber, InstitutionNumber, AdmitDate, EncounterNumber
    ) a on r.ChartNumber = a.ChartNumber and v.AdmitDate = a.AdmitDate
            and v.EncounterNumber = a.EncounterNumber and v.InstitutionNumber = a.InstitutionNumber
where r.AppType = 20000 and isnull(v.EncounterNumber, '') <> ''  and r.LinkID = 0 
";
        #endregion

        #region SQL - Create xc_CPI_20000
        /// <summary>
        /// OBJECT_ID gives null for a missing table, so the drop only runs when the scratch table
        /// exists; select into in step 3 fails if the table is already there.
        /// </summary>
        private const string CreateCPI_Step_1 = "if OBJECT_ID('xc_CPI_20000') > 0 exec('drop table xc_CPI_20000')";
        /// <summary>
        /// Cleared for the same reason, since step 5 creates it with select into.
        /// </summary>
        private const string CreateCPI_Step_2 = "if OBJECT_ID('xc_CPI_20000_ID') > 0 exec('drop table xc_CPI_20000_ID')";
        /// <summary>
        /// One row per chart number among records with no PatientID, with its latest VisitDate;
        /// RegionID and HospitalID are fixed at 0 so later steps see no split.
        /// </summary>
        private const string CreateCPI_Step_3 =
@"select ChartNumber, RegionID = 0, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_20000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 20000 
group by ChartNumber";
        /// <summary>
        /// Same as step 3 but one row per chart number and region, so a chart seen in two regions
        /// yields two rows.
        /// </summary>
        private const string CreateCPI_Step_3_Region =
@"select ChartNumber, RegionID, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_20000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 20000 
group by ChartNumber, RegionID";
        /// <summary>
        /// One row per chart number and hospital, with RegionID fixed at 0.
        /// </summary>
        private const string CreateCPI_Step_3_Hospital =
@"select ChartNumber, RegionID = 0, HospitalID, VisitDate = max(VisitDate) into xc_CPI_20000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 20000 
group by ChartNumber, HospitalID";
        /// <summary>
        /// One row per chart number, region and hospital.
        /// </summary>
        private const string CreateCPI_Step_3_Both =
@"select ChartNumber, RegionID, HospitalID, VisitDate = max(VisitDate) into xc_CPI_20000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 20000 
group by ChartNumber, RegionID, HospitalID";
        /// <summary>
        /// Speeds the ChartNumber join in step 5.
        /// </summary>
        private const string CreateCPI_Step_4 =
@"Create index idx_xc_CPI_20000_ChartNumber on xc_CPI_20000(ChartNumber)";
        #endregion

        #region SQL - Create xc_CPI_20000_ID / CPI_Record / CPI_Demographic / CPI_Address
        /// <summary>
        /// For each step-3 row, MaxID is the highest RecordID among that chart's visits on the
        /// latest VisitDate, used as the source record. SortOrder is an identity numbering 1, 2, 3…
        /// that step 7 turns into new CPI ids.
        /// </summary>
        private const string CreateCPI_Step_5 =
@"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_20000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_20000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 20000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";
        /// <summary>
        /// Also matches RegionID, with two nulls counted as equal, so each region's row takes its
        /// source record from that region.
        /// </summary>
        private const string CreateCPI_Step_5_Region =
@"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_20000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_20000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.RegionID = r.RegionID or (z.RegionID is null and r.RegionID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 20000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";
        /// <summary>
        /// Matches HospitalID, with two nulls counted as equal. Execute also picks this for the
        /// both-keys case; RegionID then comes from the xc_CPI_20000 row and is part of the
        /// grouping.
        /// </summary>
        private const string CreateCPI_Step_5_Hospital =
@"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_20000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_20000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.HospitalID = r.HospitalID or (z.HospitalID is null and r.HospitalID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 20000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";
        /// <summary>
        /// Supports the z.MaxID joins in step 7.
        /// </summary>
        private const string CreateCPI_Step_6 =
@"Create index idx_xc_CPI_20000_ID_MaxID on xc_CPI_20000_ID(MaxID)";
        /// <summary>
        /// New CPI ids continue after the current maximum: with max RecordID 500 and SortOrder 1..3
        /// the rows get 501..503, and the same offset keys the demographic, admin and address
        /// inserts so they share one id. Coded values are carried over by matching the source
        /// lookup's ValidateDescription (ValidateCode for province) within the given LookUpID list;
        /// top 1 keeps one id when several match. An address row is written only when the postal
        /// code is non-empty.
        /// </summary>
        private const string CreateCPI_Step_7 =
@"
declare @MaxID int
set @MaxID = isnull((select max(RecordID) from CPI_Record), 0)

insert into CPI_Record([RecordID], [IsDelete], RegionID, HospitalID, [ChartNumber])
select [RecordID] = SortOrder + @MaxID, [IsDelete] = 0, RegionID, HospitalID, [ChartNumber]
from xc_CPI_20000_ID

Insert into [dbo].[CPI_Demographic]([RecordID], [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], [BirthDateEstimated], [Gender], [ResidenceCode], MaritalStatus)
select [RecordID] = z.SortOrder + @MaxID, [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], 
    [BirthDateEstimated] = (select top 1 LU_BirthDateEstimated_cpi.RecordID from LU_Lookups LU_BirthDateEstimated_cpi where LU_BirthDateEstimated.ValidateDescription = LU_BirthDateEstimated_cpi.ValidateDescription and LU_BirthDateEstimated_cpi.LookUpID = 1110), 
    [Gender] = (select top 1 LU_Gender_cpi.RecordID from LU_Lookups LU_Gender_cpi where LU_Gender.ValidateDescription = LU_Gender_cpi.ValidateDescription and LU_Gender_cpi.LookUpID = 1113), 
    c.[ResidenceCode],
    MaritalStatus = (select top 1 LU_MaritalStatus_cpi.RecordID from LU_Lookups LU_MaritalStatus_cpi where LU_MaritalStatus.ValidateDescription = LU_MaritalStatus_cpi.ValidateDescription and LU_MaritalStatus_cpi.LookUpID = 1115)
from VH_Demographic d
    inner join xc_CPI_20000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_Gender on d.Gender = LU_Gender.RecordID

    left join [dbo].[SDS_Demographic] c on d.RecordID = c.RecordID
    left join LU_Lookups LU_BirthDateEstimated on c.BirthDateEstimated = LU_BirthDateEstimated.RecordID
    left join LU_Lookups LU_MaritalStatus on c.MaritalStatus = LU_MaritalStatus.RecordID

insert into CPI_Admin([RecordID], [HealthCareNumber], [HCNVersion], [HCNProvince])
select [RecordID] = z.SortOrder + @MaxID, [HealthCareNumber], [HCNVersion], 
    [HCNProvince] = (select top 1 LU_HCNProvince_cpi.RecordID from LU_Lookups LU_HCNProvince_cpi where LU_HCNProvince.ValidateCode = LU_HCNProvince_cpi.ValidateCode and LU_HCNProvince_cpi.LookUpID = 1204)
from VH_Demographic d
    inner join xc_CPI_20000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_HCNProvince on d.HCNProvince = LU_HCNProvince.RecordID


insert into CPI_Address(RecordID, Occurrence, AddressType, PostalCode) --, Province, Country
select [RecordID] = z.SortOrder + @MaxID, 1, AddressType = 251, PostalCode
from VH_Demographic d
    inner join xc_CPI_20000_ID z on d.RecordID = z.MaxID
    left join SDS_Demographic g on d.RecordID = g.RecordID
where len(PostalCode) > 0
";
        #endregion

        #region SQL - 
        /// <summary>
        /// Links each record with null PatientID to a CPI_Record with the same chart number,
        /// matching on nothing else.
        /// </summary>
        private const string CreateCPI_Step_8 =
@"
Update VH_Record
set PatientID = c.RecordID
from VH_Record inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
";
        /// <summary>
        /// A CPI row with RegionID 0 or null matches any region; otherwise it must equal the
        /// record's region, with null read as 0. Example: CPI region 3 links region-3 records only.
        /// </summary>
        private const string CreateCPI_Step_8_Region =
@"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";
        /// <summary>
        /// Applies the same 0-means-any rule to HospitalID and to RegionID together.
        /// </summary>
        private const string CreateCPI_Step_8_Hospital =
@"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
    and isnull(c.HospitalID, 0) in (0, isnull(VH_Record.HospitalID, 0))
    and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";
        #endregion

        #region SQL - 
        /// <summary>
        /// Keeps each non-empty name part and takes the CPI value where it is empty or null; len of
        /// null is null, so the test fails and the CPI value is used.
        /// </summary>
        private const string UpdateNames =
@"update d
set [MaidenName] = (case when len(d.[MaidenName]) > 0 then d.[MaidenName] else ad.[MaidenName] end), 
    [LastName] = (case when len(d.[LastName]) > 0 then d.[LastName] else ad.[LastName] end), 
    [MiddleName] = (case when len(d.[MiddleName]) > 0 then d.[MiddleName] else ad.[MiddleName] end), 
    [FirstName] = (case when len(d.[FirstName]) > 0 then d.[FirstName] else ad.[FirstName] end)
from VH_Record r 
    inner join VH_Demographic d on r.RecordID = d.RecordID
    inner join CPI_Record p on r.PatientID = p.RecordID
    inner join CPI_Demographic ad on p.RecordID = ad.RecordID
where r.AppType = 20000
";
        #endregion

        #region SQL - 
        /// <summary>
        /// Recomputes stored values for existing SDS_Calculated rows of abstracts keyed with
        /// IsValid = 0. Demographics are left-joined so a missing birth date does not stop the LOS
        /// update.
        /// </summary>
        private const string Calculate_LOS_Age_Step_1 =
@"
update c
set [LOSDays] = dbo.xc_fn_Calculate_LOS_Days(v.AdmitDate, v.DischargeDate),
    [LOSTime] = dbo.xc_fn_Calculate_LOS_Hour(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [LOSMinutes] = dbo.xc_fn_Calculate_LOS_Minute(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [AdmissionAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.AdmitDate, d.BirthDate, 20000, 0), 
    [AdmissionAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.AdmitDate,  d.BirthDate), 
    [DischargeAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.DischargeDate, d.BirthDate, 20000, 1), 
    [DischargeAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.DischargeDate,  d.BirthDate)
from [dbo].[SDS_Calculated] c
    inner join VH_Visit v on c.RecordID = v.RecordID
    left join VH_Demographic d on c.RecordID = d.RecordID 
    inner join xc_Data_20000_Key k on c.RecordID = k.AbstractID 
where k.IsValid = 0
";
        /// <summary>
        /// Adds rows for the same abstracts that have none yet; running after step 1 keeps new rows
        /// from being computed twice.
        /// </summary>
        private const string Calculate_LOS_Age_Step_2 =
@"
insert into SDS_Calculated(RecordID, LOSDays, LOSTime, LOSMinutes, AdmissionAgeCode, AdmissionAgeNumber, DischargeAgeCode, DischargeAgeNumber)
select v.RecordID,
    [LOSDays] = dbo.xc_fn_Calculate_LOS_Days(v.AdmitDate, v.DischargeDate),
    [LOSTime] = dbo.xc_fn_Calculate_LOS_Hour(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [LOSMinutes] = dbo.xc_fn_Calculate_LOS_Minute(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [AdmissionAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.AdmitDate, d.BirthDate, 20000, 0), 
    [AdmissionAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.AdmitDate,  d.BirthDate), 
    [DischargeAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.DischargeDate, d.BirthDate, 20000, 1), 
    [DischargeAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.DischargeDate,  d.BirthDate)
from VH_Visit v 
    left join VH_Demographic d on v.RecordID = d.RecordID 
    inner join xc_Data_20000_Key k on v.RecordID = k.AbstractID 
    left join [dbo].[SDS_Calculated] c on c.RecordID = v.RecordID
where c.RecordID is null and k.IsValid = 0
";
        /// <summary>
        /// Needs LOSMinutes and AdmissionAgeNumber from steps 1 and 2. With code 'Y', age 17 gives
        /// 1, 45 gives 2 and 70 gives 3; codes 'D' and 'M' give 1; anything else keeps the old
        /// group. AcuteLOS and ALCLOS are reset here so step 4 starts from the full stay each run.
        /// </summary>
        private const string Calculate_LOS_Age_Step_3 =
@"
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
from [dbo].[SDS_Calculated] c
    inner join xc_Data_20000_Key k on c.RecordID = k.AbstractID 
    left join LU_Lookups a on c.AdmissionAgeCode  = a.RecordID
where k.IsValid = 0
";
        /// <summary>
        /// Moves days of a patient service with code '99' from acute to ALC: LOSDays 10 with 4 such
        /// days gives AcuteLOS 6 and ALCLOS 4.
        /// </summary>
        private const string Calculate_LOS_Age_Step_4 =
@"
update c
set [AcuteLOS] = [AcuteLOS] - p.Days, 
    [ALCLOS] = p.Days
from [dbo].[SDS_Calculated] c
    inner join xc_Data_20000_Key k on c.RecordID = k.AbstractID 
    inner join SDS_PatientService p on c.RecordID = p.RecordID
    inner join LU_PatientServices s on p.PatientService = s.RecordID
where s.ValidateCode = '99' and p.Days > 0 and k.IsValid = 0
";
        /// <summary>
        /// Occurrence 1 gets the stay length minus the days of all higher occurrences, floored at
        /// 0: LOS 10 with others 3 and 4 gives 3, others totalling 12 give 0. Stays of 0 days are
        /// left untouched.
        /// </summary>
        private const string Calculate_MainPatientServiceDay =
@"
update p
set [Days] = (case when c.LOSDays - isnull(s.OtherDays, 0) < 0 then 0 else c.LOSDays - isnull(s.OtherDays, 0) end)
from [dbo].[SDS_Calculated] c
    inner join xc_Data_20000_Key k on c.RecordID = k.AbstractID 
    inner join SDS_PatientService p on c.RecordID = p.RecordID and p.Occurrence = 1
    left join (select a.RecordID, sum(a.[Days]) OtherDays
                from SDS_PatientService a inner join xc_Data_20000_Key b on a.RecordID = b.AbstractID 
                where a.Occurrence > 1
                group by a.RecordID) s on c.RecordID = s.RecordID 
where k.IsValid = 0 and c.LOSDays > 0
";
        /// <summary>
        /// Duration is computed only when all four date and time parts are non-empty and neither
        /// time is '99:99'.
        /// </summary>
        private const string Calculate_Intervention_Duration =
@"
update a
set EpisodeDuration = dbo.xc_fn_Calculate_LOS_Minute(a.EpisodeStartDate, a.EpisodeStartTime, a.EpisodeEndDate, a.EpisodeEndTime)
from [dbo].[SDS_Intervention] a
    inner join xc_Data_20000_Key k on a.RecordID = k.AbstractID 
where k.IsValid = 0 and len(a.EpisodeStartDate) > 0 and len(a.EpisodeStartTime) > 0
    and len(a.EpisodeEndDate) > 0 and len(a.EpisodeEndTime) > 0
    and a.EpisodeStartTime <> '99:99' and a.EpisodeEndTime <> '99:99'
";
        #endregion

        #region SQL - Build ProviderServiceList 
        /// <summary>
        /// Drops the scratch table if present; Execute calls this again at the end to remove it.
        /// </summary>
        private const string Build_ProviderServiceList_Step_1 =
@"
if exists (select * from INFORMATION_SCHEMA.tables where TABLE_NAME = 'xc_Provider_SDS')
    drop table xc_Provider_SDS
";
        /// <summary>
        /// Counts each provider-and-service pair from providers and interventions together,
        /// ignoring non-positive numbers; union all keeps duplicates so cc is the combined count.
        /// </summary>
        private const string Build_ProviderServiceList_Step_2 =
@"
select ProviderNumber, ProviderService, count(*) cc into xc_Provider_SDS
from
(select ProviderNumber, ProviderService from SDS_Provider where ProviderService > 0 and ProviderNumber > 0
union all
select ProviderNumber, ProviderService from SDS_Intervention where ProviderService > 0 and ProviderNumber > 0
) a
group by ProviderNumber, ProviderService
";
        /// <summary>
        /// List entries of type 703 whose pair occurs in the data are switched to 701.
        /// </summary>
        private const string Build_ProviderServiceList_Step_3 =
@"
Update ps
set [Type] = 701
from LU_ProviderServiceList ps
    inner join xc_Provider_SDS z on ps.[ProviderServiceID] = z.ProviderService and ps.ProviderID = z.ProviderNumber
where ps.[Type] = 703
";
        private const string Build_ProviderServiceList_Step_4 =
@"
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
    from xc_Provider_SDS z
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
        #endregion


        #region SQL - Set PatientService Type
        /// <summary>
        /// Occurrences 1 to 4 with no type and a positive service get 15291 to 15294 in that order.
        /// </summary>
        private const string Set_PatientService_Type =
@"
update p
set [Type] = (case Occurrence when 1 then 15291 when 2 then 15292 when 3 then 15293 when 4 then 15294 else p.[Type] end)
from xc_Data_20000_Key k 
    inner join SDS_PatientService p on k.AbstractID = p.RecordID
where k.IsValid = 0 and p.[Type] is null and p.Occurrence < 5 and p.PatientService > 0
";
        #endregion


        /// <summary>
        /// The flags choose the CPI grouping: the step-3 variant follows both flags, while steps 5
        /// and 8 use the hospital variant whenever useHospital is set.
        /// </summary>
        public static void Execute(ConnectionInfo conn, bool useRegion, bool useHospital)
        {
            // Linking runs first and only touches rows whose LinkID is still 0.
            conn.ExecuteCommand(SetLinkID_Step_1, 3600);

            #region Create CPI based upon SDS
            // Both scratch tables must be gone before steps 3 and 5 create them.
            conn.ExecuteCommand(CreateCPI_Step_1, 3600);
            conn.ExecuteCommand(CreateCPI_Step_2, 3600);
            // The non-short-circuit & gives the same result as && here, since both operands are
            // plain bools.
            if (useHospital & useRegion) // select by both
                conn.ExecuteCommand(CreateCPI_Step_3_Both, 3600);
            else if (useHospital) // select by hospital
                conn.ExecuteCommand(CreateCPI_Step_3_Hospital, 3600);
            else if (useRegion) // select by region
                conn.ExecuteCommand(CreateCPI_Step_3_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_3, 3600);
            conn.ExecuteCommand(CreateCPI_Step_4, 3600);

            // Must follow step 4 so xc_CPI_20000 exists and is indexed.
            if (useHospital) // select by hospital
                conn.ExecuteCommand(CreateCPI_Step_5_Hospital, 3600);
            else if (useRegion) // select by region
                conn.ExecuteCommand(CreateCPI_Step_5_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_5, 3600);
            conn.ExecuteCommand(CreateCPI_Step_6, 3600);
            // Writes the CPI rows that step 8 links records to, so the two must run in this order.
            conn.ExecuteCommand(CreateCPI_Step_7, 3600);
            // Uses the same precedence as step 5: hospital first, then region.
            if (useHospital) // select by hospital
                conn.ExecuteCommand(CreateCPI_Step_8_Hospital, 3600);
            else if (useRegion) // select by region
                conn.ExecuteCommand(CreateCPI_Step_8_Region, 3600);
            else 
                conn.ExecuteCommand(CreateCPI_Step_8, 3600);
            #endregion


            // Update Names
            conn.ExecuteCommand(UpdateNames, 3600);

            // Calculate LOS, age and durations
            conn.ExecuteCommand(Calculate_LOS_Age_Step_1, 3600);
            // Runs after the update so that newly inserted rows are not recomputed.
            conn.ExecuteCommand(Calculate_LOS_Age_Step_2, 3600);
            // Needs the minutes and ages written by the two previous steps.
            conn.ExecuteCommand(Calculate_LOS_Age_Step_3, 3600);
            // Must follow step 3, which resets AcuteLOS and ALCLOS.
            conn.ExecuteCommand(Calculate_LOS_Age_Step_4, 3600);
            // Reads the LOSDays values written by the steps above.
            conn.ExecuteCommand(Calculate_MainPatientServiceDay, 3600);
            // Works on SDS_Intervention alone and does not depend on the SDS_Calculated steps.
            conn.ExecuteCommand(Calculate_Intervention_Duration, 3600);

            // Build ProviderList
            conn.ExecuteCommand(Build_ProviderServiceList_Step_1, 3600);
            // Rebuilds the pair counts that steps 3 and 4 read.
            conn.ExecuteCommand(Build_ProviderServiceList_Step_2, 3600);
            // Runs before the cursor so retyped entries already count as existing.
            conn.ExecuteCommand(Build_ProviderServiceList_Step_3, 3600);
            // Each insert raises the provider's max occurrence read by the next row.
            conn.ExecuteCommand(Build_ProviderServiceList_Step_4, 3600);
            // Reruns step 1 to drop the scratch table once the list is built.
            conn.ExecuteCommand(Build_ProviderServiceList_Step_1, 3600);

            // Set PatientService Type
            conn.ExecuteCommand(Set_PatientService_Type, 3600);
        }
    }
}
