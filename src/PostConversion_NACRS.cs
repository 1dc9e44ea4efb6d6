/*
 * Runs a fixed sequence of SQL batches that post-process converted data, mostly rows of AppType
 * 30000. The batches link visits that share an encounter, create CPI_Record rows for records with
 * no PatientID and point those records at them, and back-fill names and status flags. They then
 * compute length-of-stay, age and interval fields and extend LU_ProviderServiceList. Execute is
 * the only entry point and sends each constant, in the order it lists them, through
 * ConnectionInfo.ExecuteCommand. Later batches read what earlier ones wrote, and the useRegion and
 * useHospital flags choose which variants of the CPI steps run.
 */
using System.Data.SqlClient;
using System;

namespace DBConversion
{
    public static class PostConversion_NACRS
    {
        /// <summary>
        /// Gives every AppType 30000 record still at LinkID 0 the lowest RecordID among records
        /// sharing its ChartNumber, InstitutionNumber, AdmitDate and non-blank EncounterNumber. For
        /// example, records 5, 9 and 12 in one such group all get LinkID 5, so the first record
        /// links to itself. Records with a null or empty EncounterNumber are left untouched.
        /// </summary>
        const string SetLinkID_Step_1 = 
@"Update r
set LinkID = a.LinkID 
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join 
    (select ChartNumber, InstitutionNumber, AdmitDate, EncounterNumber, min(x.RecordID) as LinkID
    from VH_Record x
    inner join VH_Visit y on x.RecordID = y.RecordID
    where x.AppType = 30000 and isnull(y.EncounterNumber, '') <> ''
    group by ChartNumber, InstitutionNumber, AdmitDate, EncounterNumber
    ) a on r.ChartNumber = a.ChartNumber and v.AdmitDate = a.AdmitDate 
            and v.EncounterNumber = a.EncounterNumber and v.InstitutionNumber = a.InstitutionNumber
where r.AppType = 30000 and isnull(v.EncounterNumber, '') <> ''  and r.LinkID = 0 
";

        /// <summary>
        /// OBJECT_ID returns null when the table is absent, and null &gt; 0 is not true, so the
        /// drop runs only if the staging table exists. SELECT INTO in the next steps fails if its
        /// target already exists.
        /// </summary>
        const string CreateCPI_Step_1 = @"if OBJECT_ID('xc_CPI_30000') > 0 exec('drop table xc_CPI_30000')";
        const string CreateCPI_Step_2 = @"if OBJECT_ID('xc_CPI_30000_ID') > 0 exec('drop table xc_CPI_30000_ID')";
        /// <summary>
        /// Takes one row per ChartNumber from records that have no PatientID yet, along with the
        /// latest VisitDate. RegionID and HospitalID are fixed at 0 because this variant keys
        /// patients by chart alone.
        /// </summary>
        const string CreateCPI_Step_3 = @"select ChartNumber, RegionID = 0, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_30000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 30000 
group by ChartNumber";
        /// <summary>
        /// Region variant: one row per ChartNumber and RegionID, so the same chart in two regions
        /// yields two future CPI rows; HospitalID stays 0.
        /// </summary>
        const string CreateCPI_Step_3_Region = @"select ChartNumber, RegionID, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_30000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 30000 
group by ChartNumber, RegionID";
        /// <summary>
        /// Hospital variant: one row per ChartNumber and HospitalID, with RegionID fixed at 0.
        /// </summary>
        const string CreateCPI_Step_3_Hospital = @"select ChartNumber, RegionID = 0, HospitalID, VisitDate = max(VisitDate) into xc_CPI_30000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 30000 
group by ChartNumber, HospitalID";
        /// <summary>
        /// Used only when both flags are set; it keeps RegionID and HospitalID from the data and
        /// groups on both.
        /// </summary>
        const string CreateCPI_Step_3_Both = @"select ChartNumber, RegionID, HospitalID, VisitDate = max(VisitDate) into xc_CPI_30000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 30000 
group by ChartNumber, RegionID, HospitalID";
        /// <summary>
        /// Indexes ChartNumber because the next step joins xc_CPI_30000 back to VH_Record on it.
        /// </summary>
        const string CreateCPI_Step_4 = @"Create index idx_xc_CPI_30000_ChartNumber on xc_CPI_30000(ChartNumber)";
        /// <summary>
        /// For each staged chart, finds the highest RecordID whose visit falls on that chart's
        /// latest VisitDate. That record is later the source of demographics. SortOrder numbers the
        /// rows 1..n and becomes the offset for the new CPI RecordIDs.
        /// </summary>
        const string CreateCPI_Step_5 = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_30000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_30000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 30000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Same as the plain step but also requires a matching RegionID, treating two nulls as
        /// equal, so each region's row picks its own source record.
        /// </summary>
        const string CreateCPI_Step_5_Region = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_30000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_30000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.RegionID = r.RegionID or (z.RegionID is null and r.RegionID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 30000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Hospital form of the lookup. Execute also uses it when both flags are set, so in that
        /// case the match is on chart and hospital while RegionID comes from the staging row.
        /// </summary>
        const string CreateCPI_Step_5_Hospital = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_30000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_30000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.HospitalID = r.HospitalID or (z.HospitalID is null and r.HospitalID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 30000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Indexes MaxID because every insert in the next step joins VH_Demographic to
        /// xc_CPI_30000_ID on it.
        /// </summary>
        const string CreateCPI_Step_6 = @"Create index idx_xc_CPI_30000_ID_MaxID on xc_CPI_30000_ID(MaxID)";
        /// <summary>
        /// Allocates new CPI RecordIDs as SortOrder plus the current maximum, or 0 when CPI_Record
        /// is empty. With a maximum of 100 and three staged rows, they become 101, 102 and 103. The
        /// same expression is used in all four inserts, so the record, demographic, admin and
        /// address rows of one patient share an ID. Coded fields are translated by matching the
        /// source lookup row's ValidateDescription to a row under the target LookUpID; HCNProvince
        /// matches on ValidateCode instead. Top 1 takes one row when several match, and an
        /// unmatched code gives null. An address row is written only when PostalCode is non-empty.
        /// </summary>
        const string CreateCPI_Step_7 = @"
declare @MaxID int
set @MaxID = isnull((select max(RecordID) from CPI_Record), 0)

insert into CPI_Record([RecordID], [IsDelete], RegionID, HospitalID, [ChartNumber])
select [RecordID] = SortOrder + @MaxID, [IsDelete] = 0, RegionID, HospitalID, [ChartNumber]
from xc_CPI_30000_ID

Insert into [dbo].[CPI_Demographic]([RecordID], [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], [BirthDateEstimated], [Gender], [ResidenceCode],
    MaritalStatus, LanguageCode, EducationLevel, Occupation, LivingArrangement, ResidenceType)
select [RecordID] = z.SortOrder + @MaxID, [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], 
    [BirthDateEstimated] = (select top 1 LU_BirthDateEstimated_cpi.RecordID from LU_Lookups LU_BirthDateEstimated_cpi where LU_BirthDateEstimated.ValidateDescription = LU_BirthDateEstimated_cpi.ValidateDescription and LU_BirthDateEstimated_cpi.LookUpID = 1110), 
    [Gender] = (select top 1 LU_Gender_cpi.RecordID from LU_Lookups LU_Gender_cpi where LU_Gender.ValidateDescription = LU_Gender_cpi.ValidateDescription and LU_Gender_cpi.LookUpID = 1113), 
    c.[ResidenceCode],
    MaritalStatus = (select top 1 LU_MaritalStatus_cpi.RecordID from LU_Lookups LU_MaritalStatus_cpi where LU_MaritalStatus.ValidateDescription = LU_MaritalStatus_cpi.ValidateDescription and LU_MaritalStatus_cpi.LookUpID = 1115), 
    LanguageCode = (select top 1 LU_LanguageCode_cpi.RecordID from LU_Lookups LU_LanguageCode_cpi where LU_LanguageCode.ValidateDescription = LU_LanguageCode_cpi.ValidateDescription and LU_LanguageCode_cpi.LookUpID = 1114), 
    EducationLevel = (select top 1 LU_EducationLevel_cpi.RecordID from LU_Lookups LU_EducationLevel_cpi where LU_EducationLevel.ValidateDescription = LU_EducationLevel_cpi.ValidateDescription and LU_EducationLevel_cpi.LookUpID = 1116), 
    Occupation = (select top 1 LU_Occupation_cpi.RecordID from LU_Lookups LU_Occupation_cpi where LU_Occupation.ValidateDescription = LU_Occupation_cpi.ValidateDescription and LU_Occupation_cpi.LookUpID = 1117), 
    LivingArrangement = (select top 1 LU_LivingArrangement_cpi.RecordID from LU_Lookups LU_LivingArrangement_cpi where LU_LivingArrangement.ValidateDescription = LU_LivingArrangement_cpi.ValidateDescription and LU_LivingArrangement_cpi.LookUpID = 1118), 
    ResidenceType = (select top 1 LU_ResidenceType_cpi.RecordID from LU_Lookups LU_ResidenceType_cpi where LU_ResidenceType.ValidateDescription = LU_ResidenceType_cpi.ValidateDescription and LU_ResidenceType_cpi.LookUpID = 1120)
from VH_Demographic d
    inner join xc_CPI_30000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_Gender on d.Gender = LU_Gender.RecordID

    left join [dbo].[NACRS_Demographic] c on d.RecordID = c.RecordID
    left join LU_Lookups LU_BirthDateEstimated on c.BirthDateEstimated = LU_BirthDateEstimated.RecordID
    left join LU_Lookups LU_MaritalStatus on c.MaritalStatus = LU_MaritalStatus.RecordID
    left join LU_Lookups LU_LanguageCode on c.LanguageCode = LU_LanguageCode.RecordID
    left join LU_Lookups LU_EducationLevel on c.EducationLevel = LU_EducationLevel.RecordID
    left join LU_Lookups LU_Occupation on c.Occupation = LU_Occupation.RecordID
    left join LU_Lookups LU_LivingArrangement on c.LivingArrangement = LU_LivingArrangement.RecordID
    left join LU_Lookups LU_ResidenceType on c.ResidenceType = LU_ResidenceType.RecordID

insert into CPI_Admin([RecordID], [HealthCareNumber], [HCNVersion], [HCNProvince])
select [RecordID] = z.SortOrder + @MaxID, [HealthCareNumber], [HCNVersion], 
    [HCNProvince] = (select top 1 LU_HCNProvince_cpi.RecordID from LU_Lookups LU_HCNProvince_cpi where LU_HCNProvince.ValidateCode = LU_HCNProvince_cpi.ValidateCode and LU_HCNProvince_cpi.LookUpID = 1204)
from VH_Demographic d
    inner join xc_CPI_30000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_HCNProvince on d.HCNProvince = LU_HCNProvince.RecordID


insert into CPI_Address(RecordID, Occurrence, AddressType, PostalCode) --, Province, Country
select [RecordID] = z.SortOrder + @MaxID, 1, AddressType = 251, PostalCode
from VH_Demographic d
    inner join xc_CPI_30000_ID z on d.RecordID = z.MaxID
    left join NACRS_Demographic g on d.RecordID = g.RecordID
where len(PostalCode) > 0
";

        /// <summary>
        /// Sets PatientID on every unlinked record whose ChartNumber matches a CPI_Record, with no
        /// region or hospital condition. This includes CPI rows that existed before this run.
        /// </summary>
        const string CreateCPI_Step_8 = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
";

        /// <summary>
        /// A CPI row with RegionID null or 0 matches any region, and otherwise must equal the
        /// record's region (null counted as 0). For example, CPI region 0 matches records in
        /// regions 3 and 5, while CPI region 3 matches only region 3.
        /// </summary>
        const string CreateCPI_Step_8_Region = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";
        /// <summary>
        /// Applies the same "0 matches anything, otherwise equal" rule to HospitalID and RegionID
        /// together.
        /// </summary>
        const string CreateCPI_Step_8_Hospital = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
    and isnull(c.HospitalID, 0) in (0, isnull(VH_Record.HospitalID, 0))
    and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";

        /// <summary>
        /// Must run after the PatientID update, because it reaches CPI_Demographic through
        /// PatientID. Each name keeps its own value when its length is above 0, and otherwise takes
        /// the CPI value. A null name gives a null len, which fails the test, so it is also filled.
        /// </summary>
        const string UpdateNames = @"update d
set [MaidenName] = (case when len(d.[MaidenName]) > 0 then d.[MaidenName] else ad.[MaidenName] end), 
    [LastName] = (case when len(d.[LastName]) > 0 then d.[LastName] else ad.[LastName] end), 
    [MiddleName] = (case when len(d.[MiddleName]) > 0 then d.[MiddleName] else ad.[MiddleName] end), 
    [FirstName] = (case when len(d.[FirstName]) > 0 then d.[FirstName] else ad.[FirstName] end)
from VH_Record r 
    inner join VH_Demographic d on r.RecordID = d.RecordID
    inner join CPI_Record p on r.PatientID = p.RecordID
    inner join CPI_Demographic ad on p.RecordID = ad.RecordID
where r.AppType = 30000
";

        /// <summary>
        /// Only status rows whose IsValid is still null are touched, so values already set survive
        /// a re-run. Submission level '3' gives 3981. Any other level takes the first LookUpID
        /// 32302 row carrying one of the listed codes, or 3984 when none exists.
        /// </summary>
        const string Update_IsValid = @"update s
set IsValid = (case when lu.ValidateCode = '3' then 3981
                    else isnull((select top 1 recordid from LU_LookUps where ValidateCode in ('Y', 'Y0-1-2/U3', 'Y1', 'Y2', 'Y0') and lookupid = 32302), 3984)
               end)
from VH_Status s
    inner join NACRS_Assessment n on s.RecordID = n.RecordID
    inner join lu_lookups lu on n.SubmissionLevelCode = lu.RecordID
where s.IsValid is null
";

        /// <summary>
        /// Same pattern for IsComplete: level '3' gives 3991, otherwise the first matching LookUpID
        /// 32303 row, falling back to 3995.
        /// </summary>
        const string Update_IsComplete = @"update s
set IsComplete = (case when lu.ValidateCode = '3' then 3991
                       else isnull((select top 1 recordid from LU_LookUps where ValidateCode in ('Y', 'Y0-1-2', 'Y-1', 'Y-2', 'Y-0') and lookupid = 32303), 3995)
                  end)
from VH_Status s
    inner join NACRS_Assessment n on s.RecordID = n.RecordID
    inner join lu_lookups lu on n.SubmissionLevelCode = lu.RecordID
where s.IsComplete is null

";

        /// <summary>
        /// Submission level '3' maps to 4002, levels '1' and '2' both map to 4003, and any other
        /// level to 4001. Only null IsFileCreate values are filled.
        /// </summary>
        const string Update_IsFileCreate = @"update s
set IsFileCreate = (case when lu.ValidateCode = '3' then 4002
                         when lu.ValidateCode = '1' then 4003
                         when lu.ValidateCode = '2' then 4003
                         else 4001
                    end)
from VH_Status s
    inner join NACRS_Assessment n on s.RecordID = n.RecordID
    inner join lu_lookups lu on n.SubmissionLevelCode = lu.RecordID
where s.IsFileCreate is null
";

        /// <summary>
        /// Fills IsLiteSubmit rather than IsFileCreate: level '0' gives 4551 and every other level
        /// gives 4552.
        /// </summary>
        const string Update_IsFileCreate_Lite = @"update s
set IsLiteSubmit = (case when lu.ValidateCode = '0' then 4551 else 4552 end)
from VH_Status s
    inner join NACRS_Assessment n on s.RecordID = n.RecordID
    inner join lu_lookups lu on n.SubmissionLevelCode = lu.RecordID
where s.IsLiteSubmit is null
";

        /// <summary>
        /// Restricted to abstracts whose CIHIReturnStatus is '4'; status rows of other abstracts
        /// keep a null IsCorrect. Level '3' gives 4013, otherwise the first matching LookUpID 32305
        /// row, or 4016.
        /// </summary>
        const string Update_IsCorrect = @"update s
set IsCorrect = (case when lu.ValidateCode = '3' then 4013
                      else isnull((select top 1 recordid from LU_LookUps where ValidateCode in ('R', 'R0-1-2', 'R-1', 'R-2', 'R-0') and lookupid = 32305), 4016)
                 end)
from VH_Status s
    inner join NACRS_Assessment n on s.RecordID = n.RecordID
    inner join lu_lookups lu on n.SubmissionLevelCode = lu.RecordID
    inner join NACRS_Abstract a on s.RecordID = a.RecordID 
where s.IsCorrect is null and a.CIHIReturnStatus = '4'
";

        /// <summary>
        /// Moves AppID 30000 records to a per-level AppID and AppLink: level '0' gives 30003/7004,
        /// '1' gives 30001/7005, and '2' gives 30002/7006. The WHERE already limits levels to these
        /// three, so the else branches do not fire here. The inequality test skips rows that
        /// already hold their target pair, and once AppID changes from 30000 a re-run no longer
        /// selects the record.
        /// </summary>
        const string Update_AppID_Level_1_2_0 = @"update r
set AppID = (case lu.ValidateCode when '0' then 30003 when '1' then 30001 when '2' then 30002 else AppID end),
    AppLink = (case lu.ValidateCode when '0' then 7004 when '1' then 7005 when '2' then 7006 else 7007 end)
from VH_Record r 
    inner join NACRS_Assessment n on r.RecordID = n.RecordID
    inner join lu_lookups lu on n.SubmissionLevelCode = lu.RecordID
where r.AppID = 30000 and lu.ValidateCode in ('0', '1', '2')
    and (isnull(r.AppID, 0) <> (case lu.ValidateCode when '0' then 30003 when '1' then 30001 when '2' then 30002 else AppID end) or
        isnull(r.AppLink, 0) <> (case lu.ValidateCode when '0' then 7004 when '1' then 7005 when '2' then 7006 else 7007 end))
";

        /// <summary>
        /// Recomputes length-of-stay and admission and discharge age fields for NACRS_Calculated
        /// rows that already exist and whose key row has IsValid = 0. Demographics are left-joined,
        /// so a record without one still gets its LOS values, with a null BirthDate passed to the
        /// age functions.
        /// </summary>
        const string Calculate_LOS_Age_Step_1 = @"
update c
set [LOSDays] = dbo.xc_fn_Calculate_LOS_Days(v.AdmitDate, v.DischargeDate),
    [LOSTime] = dbo.xc_fn_Calculate_LOS_Hour(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [LOSMinutes] = dbo.xc_fn_Calculate_LOS_Minute(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [AdmissionAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.AdmitDate, d.BirthDate, 30000, 0), 
    [AdmissionAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.AdmitDate,  d.BirthDate), 
    [DischargeAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.DischargeDate, d.BirthDate, 30000, 1), 
    [DischargeAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.DischargeDate,  d.BirthDate)
from [dbo].[NACRS_Calculated] c
    inner join VH_Visit v on c.RecordID = v.RecordID
    left join VH_Demographic d on c.RecordID = d.RecordID 
    inner join xc_Data_30000_Key k on c.RecordID = k.AbstractID 
where k.IsValid = 0
";

        /// <summary>
        /// Inserts the same computed values for key rows with IsValid = 0 that have no
        /// NACRS_Calculated row yet. The anti-join on c.RecordID is null keeps this from
        /// duplicating rows updated by step 1.
        /// </summary>
        const string Calculate_LOS_Age_Step_2 = @"
insert into NACRS_Calculated(RecordID, LOSDays, LOSTime, LOSMinutes, AdmissionAgeCode, AdmissionAgeNumber, DischargeAgeCode, DischargeAgeNumber)
select v.RecordID,
    [LOSDays] = dbo.xc_fn_Calculate_LOS_Days(v.AdmitDate, v.DischargeDate),
    [LOSTime] = dbo.xc_fn_Calculate_LOS_Hour(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [LOSMinutes] = dbo.xc_fn_Calculate_LOS_Minute(v.AdmitDate, v.AdmitTime, v.DischargeDate, v.DischargeTime), 
    [AdmissionAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.AdmitDate, d.BirthDate, 30000, 0), 
    [AdmissionAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.AdmitDate,  d.BirthDate), 
    [DischargeAgeCode] = dbo.xc_fn_Calculate_AgeCode(v.DischargeDate, d.BirthDate, 30000, 1), 
    [DischargeAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(v.DischargeDate,  d.BirthDate)
from VH_Visit v 
    left join VH_Demographic d on v.RecordID = d.RecordID 
    inner join xc_Data_30000_Key k on v.RecordID = k.AbstractID 
    left join [dbo].[NACRS_Calculated] c on c.RecordID = v.RecordID
where c.RecordID is null and k.IsValid = 0
";

        /// <summary>
        /// Depends on LOSMinutes and AdmissionAgeCode written by steps 1 and 2. When the age code's
        /// ValidateCode is 'Y', the group comes from age: under 18 is 1, 18 to 69 is 2, and 70 or
        /// more is 3, so age 45 gives 2. Codes 'D' and 'M' give 1. A 'Y' code with a null age, or
        /// any other code, keeps the existing AgeGroup.
        /// </summary>
        const string Calculate_LOS_Age_Step_3 = @"
update c
set [LOSTotal] = dbo.xc_fn_Calculate_LOS_Total(c.[LOSMinutes]), 
    [AgeGroup] = (case when a.ValidateCode = 'Y' and AdmissionAgeNumber < 18 then 1
                       when a.ValidateCode = 'Y' and AdmissionAgeNumber between 18 and 69 then 2
                       when a.ValidateCode = 'Y' and AdmissionAgeNumber >= 70 then 3
                       when a.ValidateCode in ('D', 'M') then 1
                       else c.[AgeGroup]
                   end)
from [dbo].[NACRS_Calculated] c
    inner join xc_Data_30000_Key k on c.RecordID = k.AbstractID 
    left join LU_Lookups a on c.AdmissionAgeCode  = a.RecordID
where k.IsValid = 0
";

        /// <summary>
        /// Stores triage time minus arrival time in minutes, but only for visits whose MIS code
        /// belongs to AmCareGroup 'ED'. Other visits keep whatever TriageArrivalDiff they had.
        /// </summary>
        const string Calculate_LOS_Age_Step_4 = @"
update c
set TriageArrivalDiff = dbo.xc_fn_Calculate_LOS_Minute(a.ArrivalDate, a.ArrivalTime, a.TriageDate, a.TriageTime) 
from [dbo].[NACRS_Calculated] c
    inner join xc_Data_30000_Key k on c.RecordID = k.AbstractID 
    inner join NACRS_Admission a on c.RecordID = a.RecordID
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join LU_MISCodes m on v.MISCode  = m.RecordID
where k.IsValid = 0 and m.AmCareGroup = 'ED'
";

        /// <summary>
        /// For the same ED visits, measures three intervals from arrival: physician initial
        /// assessment, non-physician assessment and decision to admit. Visits without a
        /// NACRS_Assessment row are skipped by the inner join.
        /// </summary>
        const string Calculate_LOS_Age_Step_5 = @"
update c
set PhysicianInitialAssessmentArrivalDiff = dbo.xc_fn_Calculate_LOS_Minute(a.ArrivalDate, a.ArrivalTime, s.PhysicianInitialAssessmentDate, s.PhysicianInitialAssessmentTime), 
    NurseAssessmentArrivalDiff = dbo.xc_fn_Calculate_LOS_Minute(a.ArrivalDate, a.ArrivalTime, s.NonPhysicianAssessmentDate, s.NonPhysicianAssessmentTime),
    DecisionAdmitCompletedDiff = dbo.xc_fn_Calculate_LOS_Minute(a.ArrivalDate, a.ArrivalTime, s.DecisionAdmitDate, s.DecisionAdmitTime)
from [dbo].[NACRS_Calculated] c
    inner join xc_Data_30000_Key k on c.RecordID = k.AbstractID 
    inner join NACRS_Admission a on c.RecordID = a.RecordID
    inner join NACRS_Assessment s on c.RecordID = s.RecordID
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join LU_MISCodes m on v.MISCode  = m.RecordID
where k.IsValid = 0 and m.AmCareGroup = 'ED'
";

        /// <summary>
        /// Computes EpisodeDuration only when all four date and time parts are non-empty and
        /// neither time is the '99:99' placeholder. Otherwise the stored duration is left
        /// unchanged.
        /// </summary>
        const string Calculate_Intervention_Duration = @"
update a
set EpisodeDuration = dbo.xc_fn_Calculate_LOS_Minute(a.EpisodeStartDate, a.EpisodeStartTime, a.EpisodeEndDate, a.EpisodeEndTime)
from [dbo].[NACRS_Intervention] a
    inner join xc_Data_30000_Key k on a.RecordID = k.AbstractID 
where k.IsValid = 0 and len(a.EpisodeStartDate) > 0 and len(a.EpisodeStartTime) > 0
    and len(a.EpisodeEndDate) > 0 and len(a.EpisodeEndTime) > 0
    and a.EpisodeStartTime <> '99:99' and a.EpisodeEndTime <> '99:99'
";

        /// <summary>
        /// Drops the staging table if present, so the SELECT INTO in step 2 can recreate it.
        /// Execute runs this batch again at the end to remove the table.
        /// </summary>
        const string Build_ProviderServiceList_Step_1 = @"
if exists (select * from INFORMATION_SCHEMA.tables where TABLE_NAME = 'xc_Provider_NACRS')
    drop table xc_Provider_NACRS
";

        /// <summary>
        /// UNION ALL keeps duplicates, so cc counts how often each provider/service pair occurs
        /// across both NACRS_Provider and NACRS_Intervention. Only rows where both numbers are
        /// positive are counted.
        /// </summary>
        const string Build_ProviderServiceList_Step_2 = @"
select ProviderNumber, ProviderService, count(*) cc into xc_Provider_NACRS
from
(select ProviderNumber, ProviderService from NACRS_Provider where ProviderService > 0 and ProviderNumber > 0
union all
select ProviderNumber, ProviderService from NACRS_Intervention where ProviderService > 0 and ProviderNumber > 0
) a
group by ProviderNumber, ProviderService
";

        /// <summary>
        /// Existing list entries of Type 702 whose pair appears in the converted data are switched
        /// to Type 701.
        /// </summary>
        const string Build_ProviderServiceList_Step_3 = @"
Update ps
set [Type] = 701
from LU_ProviderServiceList ps
    inner join xc_Provider_NACRS z on ps.[ProviderServiceID] = z.ProviderService and ps.ProviderID = z.ProviderNumber
where ps.[Type] = 702
";

        const string Build_ProviderServiceList_Step_4 = @"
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
    from xc_Provider_NACRS z
        left join LU_ProviderServiceList ps on ps.[ProviderServiceID] = z.ProviderService and ps.ProviderID = z.ProviderNumber
    where ps.[ProviderServiceID] is null
    order by ProviderNumber, cc 
open cur_service
fetch next from cur_service into @PID, @SID
while (@@FETCH_STATUS = 0)
begin
    set @insert = 0
    set @occ = isnull((select max([Occurrence]) from [dbo].[LU_ProviderServiceList] where [ProviderID] = @PID), 0) + 1
    set @Type = 703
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

        const string Fill_AmcareTypeCode_AmcareGroup = @"
Update a
set AmCareTypeCode = (select top 1 t.RecordID from LU_Lookups t where t.ValidateCode = m.AmCareTypeCode and t.LookUpID = 30031),
    AmCareGroup = (select top 1 g.RecordID from LU_Lookups g where g.ValidateCode = m.AmCareGroup and g.LookUpID = 30032)
from NACRS_Abstract a
    inner join VH_Visit v on a.RecordID = v.RecordID
    inner join LU_MISCodes m on v.MISCode = m.RecordID
where isnull(a.[AmCareTypeCode], 0) = 0
";
        /// <summary>
        /// Runs the batches strictly in sequence on one connection. No step checks the outcome of
        /// an earlier one, so the order below is the only thing that keeps each step's inputs in
        /// place.
        /// </summary>
        public static void Execute(ConnectionInfo conn, bool useRegion, bool useHospital)
        {
            conn.ExecuteCommand(SetLinkID_Step_1, 3600);
            conn.ExecuteCommand(CreateCPI_Step_1, 3600);
            conn.ExecuteCommand(CreateCPI_Step_2, 3600);
            // Uses a non-short-circuit & on two bools; the result equals && here. The Both
            // grouping is tried first so that the single-flag branches see only one flag set.
            if (useHospital & useRegion)
                conn.ExecuteCommand(CreateCPI_Step_3_Both, 3600);
            else if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_3_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_3_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_3, 3600);
            conn.ExecuteCommand(CreateCPI_Step_4, 3600);
            // Step 5 has no combined variant, so the hospital form wins whenever useHospital is
            // true, regardless of useRegion.
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_5_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_5_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_5, 3600);
            conn.ExecuteCommand(CreateCPI_Step_6, 3600);
            // Reads xc_CPI_30000_ID and the current CPI_Record maximum. It must come after steps 5
            // and 6 and before step 8, which matches records to the CPI rows created here.
            conn.ExecuteCommand(CreateCPI_Step_7, 3600);
            // Follows the same precedence as step 5: hospital matching whenever useHospital is
            // set, region matching otherwise when useRegion is set, and chart-only matching when
            // neither is set.
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_8_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_8_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_8, 3600);

            // Depends on PatientID values assigned by the step 8 update just above.
            conn.ExecuteCommand(UpdateNames, 3600);
            conn.ExecuteCommand(Update_IsValid, 3600);
            conn.ExecuteCommand(Update_IsComplete, 3600);
            conn.ExecuteCommand(Update_IsFileCreate, 3600);
            conn.ExecuteCommand(Update_IsFileCreate_Lite, 3600);
            conn.ExecuteCommand(Update_IsCorrect, 3600);
            conn.ExecuteCommand(Update_AppID_Level_1_2_0, 3600);


            // Runs after the status and AppID updates and before the LOS and age calculations
            // below.
            PostConversion_CJRR.Execute(conn);

            // Step 1 updates existing rows before step 2 inserts missing ones. Step 3 then needs
            // both in place, because it reads LOSMinutes and AdmissionAgeCode.
            conn.ExecuteCommand(Calculate_LOS_Age_Step_1, 3600);
            conn.ExecuteCommand(Calculate_LOS_Age_Step_2, 3600);
            conn.ExecuteCommand(Calculate_LOS_Age_Step_3, 3600);
            conn.ExecuteCommand(Calculate_LOS_Age_Step_4, 3600);
            conn.ExecuteCommand(Calculate_LOS_Age_Step_5, 3600);

            conn.ExecuteCommand(Calculate_Intervention_Duration, 3600);

            // Staging is dropped, rebuilt with counts, and used to retype existing entries and add
            // new ones. The final repeat of step 1 removes xc_Provider_NACRS again.
            conn.ExecuteCommand(Build_ProviderServiceList_Step_1, 3600);
            conn.ExecuteCommand(Build_ProviderServiceList_Step_2, 3600);
            conn.ExecuteCommand(Build_ProviderServiceList_Step_3, 3600);
            conn.ExecuteCommand(Build_ProviderServiceList_Step_4, 3600);
            conn.ExecuteCommand(Build_ProviderServiceList_Step_1, 3600);

            // Fills the AmCare codes last. Only abstracts whose AmCareTypeCode is null or 0
            // change, and a MIS code with no matching lookup row leaves the column null.
            conn.ExecuteCommand(Fill_AmcareTypeCode_AmcareGroup, 3600);
        }
    }
}
