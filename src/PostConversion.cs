/*
 * Runs fixed sequences of T-SQL batches against the conversion database through
 * ConnectionInfo.ExecuteCommand, one after another in a set order. PostConversion_NRS.Execute
 * first gives AppType 100000 records a LinkID that points to an AppID 100000 record. Where no such
 * record exists for an unlinked AppID 100001 record, it creates one. It then builds CPI patient
 * rows from records that have no PatientID, points those records at the new rows, and fills
 * VH_Demographic from linked records and CPI data. Later batches read what earlier ones wrote,
 * including the scratch tables xc_Data_100001_Admission, xc_CPI_100000 and xc_CPI_100000_ID, so
 * reordering calls changes results. PostConversion holds a lookup seeding batch and a set of final
 * cleanup updates.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace DBConversion
{
    /// <summary>
    /// Holds the SQL batches in the order Execute runs them; the useRegion and useHospital flags
    /// choose variants that decide whether CPI patients are split per region, per hospital or not
    /// at all.
    /// </summary>
    public static class PostConversion_NRS
    {
        /// <summary>
        /// Self-links unlinked AppID 100000 records (LinkID = RecordID) so they can serve as link
        /// targets in step 2; LinkID 0 marks a record as unlinked throughout these steps.
        /// </summary>
        const string SetLinkID_Step_1 = "Update VH_Record set LinkID = RecordID where AppID = 100000 and LinkID = 0";

        /// <summary>
        /// Links other AppType 100000 records to the AppID 100000 record with the same ChartNumber
        /// and AdmitDate by copying that record's LinkID, which step 1 set to its own RecordID.
        /// Only rows still at LinkID 0 change, so records linked earlier keep their links.
        /// </summary>
        const string SetLinkID_Step_2 = @"Update r
set LinkID = a.LinkID 
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join (select LinkID, ChartNumber, y.AdmitDate from VH_Record x inner join VH_Visit y on x.RecordID = y.RecordID where x.AppID = 100000) a
        on r.ChartNumber = a.ChartNumber and v.AdmitDate = a.AdmitDate
where r.AppType = 100000 and r.AppID <> 100000 and r.LinkID = 0";

        /// <summary>
        /// Drops the scratch table so step 4's SELECT INTO can create it again, since SELECT INTO
        /// fails when the target table already exists.
        /// </summary>
        const string SetLinkID_Step_3 = "if OBJECT_ID('xc_Data_100001_Admission') > 0 exec('drop table xc_Data_100001_Admission')";

        /// <summary>
        /// Collects the AppID 100001 records that step 2 left unlinked; the identity column zzCode
        /// numbers them 1, 2, 3 and so on, giving each a distinct offset for its new key.
        /// </summary>
        const string SetLinkID_Step_4 = @"select RecordID, AbstractID = 0, zzCode = identity(int, 1, 1)
into xc_Data_100001_Admission
from VH_Record where AppID = 100001 and LinkID = 0";

        /// <summary>
        /// Places the new keys above the current top RecordID. Example: with max RecordID 5000,
        /// zzCode 1, 2 and 3 give AbstractID 5001, 5002 and 5003. The max is read here, so this
        /// must run before step 7 inserts rows with these keys.
        /// </summary>
        const string SetLinkID_Step_5 = "Update xc_Data_100001_Admission set AbstractID = zzCode + (select max(RecordID) from VH_Record) ";

        /// <summary>
        /// Points each collected AppID 100001 record at its AbstractID, which moves it off LinkID 0
        /// so the second run of step 2 leaves it alone.
        /// </summary>
        const string SetLinkID_Step_6 = @"Update r
set LinkID = a.AbstractID
from VH_Record r inner join xc_Data_100001_Admission a on r.RecordID = a.RecordID 
";

        /// <summary>
        /// Creates one AppID 100000 record per collected row under its AbstractID. It copies the
        /// source record's patient and chart fields, sets LinkID equal to the new RecordID, and
        /// fixes AppLink and AssessmentType to the literal values shown.
        /// </summary>
        const string SetLinkID_Step_7 = @"Insert into VH_Record([RecordID], [AppType], [AppID], [AppLink], [LinkID], [RegionID], [HospitalID], [PatientID], [ChartNumber], [VolumeID], [IsDelete], [ChartNumberT], [AssessmentType])
select [RecordID]= a.AbstractID, [AppType], [AppID] = 100000, [AppLink] = 7017, [LinkID] = a.AbstractID, [RegionID], [HospitalID], [PatientID], [ChartNumber], [VolumeID], [IsDelete], [ChartNumberT], 
    [AssessmentType] = 9001
from VH_Record r inner join xc_Data_100001_Admission a on r.RecordID = a.RecordID ";

        /// <summary>
        /// Copies the source record's visit under the new key, with VisitDate and VisitTime taken
        /// from the admission and discharge fields blanked; a source with no VH_Visit row gets no
        /// visit.
        /// </summary>
        const string SetLinkID_Step_8 = @"Insert into VH_Visit([RecordID], [InstitutionNumber], [VisitDate], [VisitTime], [AdmitDate], [AdmitTime], [DischargeDate], [DischargeTime], [EncounterNumber], [EncounterSequence], [RegisterNumber], [SecondChartRegisterNumber], [MaternalNewbornChart], [MISCode], [VisitNurseArea], [AttendingPhysician], [ReferringProvider], [DiagnosisCode], [InterventionCode], [tAppType])
select [RecordID]= a.AbstractID, [InstitutionNumber], [VisitDate] = [AdmitDate], [VisitTime] = [AdmitTime], [AdmitDate], [AdmitTime], [DischargeDate] = '', [DischargeTime] = '', [EncounterNumber], [EncounterSequence], [RegisterNumber], [SecondChartRegisterNumber], [MaternalNewbornChart], [MISCode], [VisitNurseArea], [AttendingPhysician], [ReferringProvider], [DiagnosisCode], [InterventionCode], [tAppType] = 100000
from VH_Visit r inner join xc_Data_100001_Admission a on r.RecordID = a.RecordID 
";
        /// <summary>
        /// Adds one status row per new record with fixed codes rather than copying the source
        /// record's status.
        /// </summary>
        const string SetLinkID_Step_9 = @"Insert into VH_Status([RecordID], [IsValid], [IsComplete], [IsFileCreate], [IsCorrect], [tAppType])
select [RecordID]= a.AbstractID, [IsValid] = 9954, [IsComplete] = 9964, [IsFileCreate] = 9972, [IsCorrect] = 9981, [tAppType] = 100000
from xc_Data_100001_Admission a 
";

        /// <summary>
        /// Copies the source record's rows in VH_Demographic and in every NRS_ base table to the
        /// new key. Excluded are names ending in W2Keys, RecordNotes, Ancillary or BasicOption, or
        /// containing UserDefined. The column list comes from INFORMATION_SCHEMA without RecordID,
        /// W2Code, BatchYear and BatchPeriod, and each piece starts with a comma so it follows
        /// RecordID. Example: a table T with RecordID, A and B yields Insert into T(RecordID, [A],
        /// [B]) select a.AbstractID, [A], [B] from T r inner join xc_Data_100001_Admission a on
        /// r.RecordID = a.RecordID. Columns left out of the list get their defaults.
        /// </summary>
        const string SetLinkID_Step_10 = @"
declare @TableName varchar(100)
declare @ColumnName varchar(100)
declare @sql varchar(max)
declare @from varchar(1000)
declare cur_tbl cursor for
    select TABLE_NAME from INFORMATION_SCHEMA.Tables 
    where TABLE_TYPE = 'Base Table' and (TABLE_NAME = 'VH_Demographic' or TABLE_NAME like 'NRS[_]%') 
        and TABLE_NAME not like '%W2Keys' and TABLE_NAME not like '%UserDefined%' and TABLE_NAME not like '%RecordNotes' 
        and Table_Name not like '%Ancillary' and Table_Name not like '%BasicOption'
    order by TABLE_NAME
open cur_tbl
fetch next from cur_tbl into @TableName
while(@@FETCH_STATUS = 0)
begin
    set @sql = ''
    set @from = ' from  ' + @TableName + ' r inner join xc_Data_100001_Admission a on r.RecordID = a.RecordID '
    declare cur_col cursor for
        select Column_Name from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = @TableName and COLUMN_NAME not in ('RecordID', 'W2Code', 'BatchYear', 'BatchPeriod')
    open cur_col
    fetch next from cur_col into @ColumnName
    while(@@FETCH_STATUS = 0)
    begin
        set @sql = @sql + ', [' + @ColumnName + ']'
        fetch next from cur_col into @ColumnName
    end
    close cur_col
    deallocate cur_col
    print 'Insert into ' + @TableName + '(RecordID' + @sql + ') select a.AbstractID' + @sql + @from
    exec ('Insert into ' + @TableName + '(RecordID' + @sql + ') select a.AbstractID' + @sql + @from)
    fetch next from cur_tbl into @TableName
end
close cur_tbl
deallocate cur_tbl";
        /// <summary>
        /// Sets IsCurrent = 1 on the records of each LinkID group whose VisitDate equals the
        /// group's latest VisitDate; when several records tie at that date, all of them get the
        /// flag, and no row is reset to 0 here.
        /// </summary>
        const string SetLinkID_Step_11_IsCurrent = @"update r 
set IsCurrent = 1
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join
    (select LinkID, max(VisitDate) as maxDate
    from VH_Record a inner join VH_Visit b on a.RecordID = b.RecordID 
    where AppType = 100000
    group by LinkID) m on r.LinkID = m.LinkID and v.VisitDate = m.maxDate
where r.AppType = 100000
";

        /// <summary>
        /// Drops both scratch tables so steps 3 and 5 can recreate them with SELECT INTO.
        /// </summary>
        const string CreateCPI_Step_1 = "if OBJECT_ID('xc_CPI_100000') > 0 exec('drop table xc_CPI_100000')";
        const string CreateCPI_Step_2 = "if OBJECT_ID('xc_CPI_100000_ID') > 0 exec('drop table xc_CPI_100000_ID')";
        /// <summary>
        /// Makes one row per ChartNumber among AppType 100000 records without a PatientID, holding
        /// the latest VisitDate; RegionID and HospitalID are fixed at 0, so one chart becomes one
        /// patient everywhere.
        /// </summary>
        const string CreateCPI_Step_3 = @"select ChartNumber, RegionID = 0, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_100000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 100000 
group by ChartNumber";

        /// <summary>
        /// Groups by ChartNumber and RegionID instead, so a chart seen in two regions becomes two
        /// future CPI patients.
        /// </summary>
        const string CreateCPI_Step_3_Region = @"select ChartNumber, RegionID, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_100000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 100000 
group by ChartNumber, RegionID";
        const string CreateCPI_Step_3_Hospital = @"select ChartNumber, RegionID = 0, HospitalID, VisitDate = max(VisitDate) into xc_CPI_100000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 100000 
group by ChartNumber, HospitalID";
        const string CreateCPI_Step_3_Both = @"select ChartNumber, RegionID, HospitalID, VisitDate = max(VisitDate) into xc_CPI_100000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 100000 
group by ChartNumber, RegionID, HospitalID";
        /// <summary>
        /// Supports the ChartNumber join in step 5.
        /// </summary>
        const string CreateCPI_Step_4 = "Create index idx_xc_CPI_100000_ChartNumber on xc_CPI_100000(ChartNumber)";

        /// <summary>
        /// For each step 3 row, takes the highest RecordID among matching records visited on that
        /// latest date as MaxID, the record that supplies the patient's demographics. SortOrder
        /// numbers the rows 1, 2, 3 and so on for the new CPI keys. This variant matches on
        /// ChartNumber alone.
        /// </summary>
        const string CreateCPI_Step_5 = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_100000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_100000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 100000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Also requires a matching RegionID, and counts two NULLs as a match, because = alone is
        /// never true for NULL.
        /// </summary>
        const string CreateCPI_Step_5_Region = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_100000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_100000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.RegionID = r.RegionID or (z.RegionID is null and r.RegionID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 100000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";
        /// <summary>
        /// Matches HospitalID the same way. Execute uses this variant whenever useHospital is set,
        /// including when useRegion is set too, so RegionID plays no part in this join then.
        /// </summary>
        const string CreateCPI_Step_5_Hospital = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_100000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_100000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.HospitalID = r.HospitalID or (z.HospitalID is null and r.HospitalID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 100000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Supports the join d.RecordID = z.MaxID in step 7.
        /// </summary>
        const string CreateCPI_Step_6 = "Create index idx_xc_CPI_100000_ID_MaxID on xc_CPI_100000_ID(MaxID)";
        const string CreateCPI_Step_7 = @"declare @MaxID int
set @MaxID = isnull((select max(RecordID) from CPI_Record), 0)

insert into CPI_Record([RecordID], [IsDelete], RegionID, HospitalID, [ChartNumber])
select [RecordID] = SortOrder + @MaxID, [IsDelete] = 0, RegionID, HospitalID, [ChartNumber]
from xc_CPI_100000_ID

Insert into [dbo].[CPI_Demographic]([RecordID], [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], [BirthDateEstimated], [Gender], [ResidenceCode]) --[MaritalStatus], 
select [RecordID] = z.SortOrder + @MaxID, [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], 
    [BirthDateEstimated] = LU_BirthDateEstimated_cpi.RecordID, 
    [Gender] = LU_Gender_cpi.RecordID, 
    c.[ResidenceCode]
from VH_Demographic d
    inner join xc_CPI_100000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_Gender on d.Gender = LU_Gender.RecordID
    left join LU_Lookups LU_Gender_cpi on LU_Gender.ValidateCode = LU_Gender_cpi.ValidateCode and LU_Gender_cpi.LookUpID = 1113

    left join [dbo].[NRS_Demographic] c on d.RecordID = c.RecordID
    left join LU_Lookups LU_BirthDateEstimated on c.BirthDateEstimated = LU_BirthDateEstimated.RecordID
    left join LU_Lookups LU_BirthDateEstimated_cpi on LU_BirthDateEstimated.ValidateDescription = LU_BirthDateEstimated_cpi.ValidateDescription and LU_BirthDateEstimated_cpi.LookUpID = 1110

insert into CPI_Admin([RecordID], [HealthCareNumber], [HCNVersion], [HCNProvince])
select [RecordID] = z.SortOrder + @MaxID, [HealthCareNumber], [HCNVersion], [HCNProvince] = LU_HCNProvince_cpi.RecordID
from VH_Demographic d
    inner join xc_CPI_100000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_HCNProvince on d.HCNProvince = LU_HCNProvince.RecordID
    left join LU_Lookups LU_HCNProvince_cpi on LU_HCNProvince.ValidateCode = LU_HCNProvince_cpi.ValidateCode and LU_HCNProvince_cpi.LookUpID = 1204


insert into CPI_Address(RecordID, Occurrence, AddressType, PostalCode, Province, Country)
select [RecordID] = z.SortOrder + @MaxID, 1, AddressType = 251, PostalCode, Province = LU_Province_cpi.RecordID, Country = LU_Country_cpi.RecordID
from VH_Demographic d
    inner join xc_CPI_100000_ID z on d.RecordID = z.MaxID
    left join NRS_Demographic g on d.RecordID = g.RecordID
    left join LU_Lookups LU_Province on g.Province = LU_Province.RecordID
    left join LU_Lookups LU_Province_cpi on LU_Province.ValidateCode = LU_Province_cpi.ValidateCode and LU_Province_cpi.LookUpID = 1507
    left join LU_Lookups LU_Country on g.ResidenceCountry = LU_Country.RecordID
    left join LU_Lookups LU_Country_cpi on LU_Country.ValidateDescription = LU_Country_cpi.ValidateDescription and LU_Country_cpi.LookUpID = 1508
where len(PostalCode) > 0
";

        /// <summary>
        /// Assigns PatientID by ChartNumber alone, to any record with a NULL PatientID, not only
        /// AppType 100000 records.
        /// </summary>
        const string CreateCPI_Step_8 = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
";
        /// <summary>
        /// A CPI row whose RegionID is 0 or NULL matches a record in any region; otherwise it must
        /// equal the record's RegionID, with NULL read as 0. Example: a CPI RegionID of 0 matches a
        /// record in region 5, while a CPI RegionID of 3 does not.
        /// </summary>
        const string CreateCPI_Step_8_Region = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";
        /// <summary>
        /// Applies the same rule to both HospitalID and RegionID. In hospital-only mode, step 3
        /// wrote RegionID 0, so the region test always passes.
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
        /// Fills blank HCNProvince, Gender, BirthDate and PostalCode on linked records whose AppID
        /// is not 100000, taking values from the VH_Demographic row of their link target. NULL or 0
        /// counts as blank for codes, and NULL or '' for text. The inner joins skip records where
        /// either side lacks a demographic row.
        /// </summary>
        const string CreateCPI_Step_9 = @"
Update v
set HCNProvince = (case when isnull(v.HCNProvince, 0) = 0 then a.HCNProvince else v.HCNProvince end),
    Gender = (case when isnull(v.Gender, 0) = 0 then a.Gender else v.Gender end),
    BirthDate = (case when isnull(v.BirthDate, '') = '' then a.BirthDate else v.BirthDate end),
    PostalCode = (case when isnull(v.PostalCode, '') = '' then a.PostalCode else v.PostalCode end)
from VH_Demographic v
    inner join VH_Record r on v.RecordID = r.RecordID
    inner join VH_Demographic a on a.RecordID = r.LinkID
where r.AppType = 100000 and r.AppID <> 100000
";

        /// <summary>
        /// Creates missing demographic rows for AppType 100000 records by copying their LinkID
        /// target's row; records whose target has no row stay without one until step 3.
        /// </summary>
        const string VH_Demographic_Step_1 = @"
Insert into [dbo].[VH_Demographic]([RecordID], [DeathIndicator], [HealthCareNumber], [HCNVersion], [HCNProvince], [Gender], [BirthDate], [PostalCode], [MaidenName], [LastName], [MiddleName], [FirstName], [tAppType])
select r.[RecordID], ad.[DeathIndicator], ad.[HealthCareNumber], ad.[HCNVersion], ad.[HCNProvince], ad.[Gender], ad.[BirthDate], ad.[PostalCode], ad.[MaidenName], ad.[LastName], ad.[MiddleName], ad.[FirstName], [tAppType] = r.AppType
from VH_Record r 
    left join VH_Demographic d on r.RecordID = d.RecordID
    inner join VH_Record a on r.LinkID = a.RecordID 
    inner join VH_Demographic ad on a.RecordID = ad.RecordID
where r.AppType = 100000 and d.RecordID is null
";

        /// <summary>
        /// Fills blank fields from the record's CPI patient, with the postal code from address
        /// occurrence 1. HCNProvince and Gender are translated back from CPI lookup rows into lists
        /// 100112 and 100207 by ValidateCode, using only entries whose ValidFrom to ValidTo range
        /// covers today. A record changes only when its patient has a CPI demographic or admin row.
        /// </summary>
        const string VH_Demographic_Step_2 = @"update d
set [HealthCareNumber] = (case when len(d.[HealthCareNumber]) > 0 then d.[HealthCareNumber] else a.[HealthCareNumber] end), 
    [HCNVersion] = (case when len(d.[HCNVersion]) > 0 then d.[HCNVersion] else a.[HCNVersion] end), 
    [HCNProvince] = (case when d.[HCNProvince] > 0 then d.[HCNProvince] else (select top 1 lu.RecordID from LU_LookUps lu where lu.LookUpID = 100112 and lu.ValidateCode = LU_HCNProvince_cpi.ValidateCode and getdate() between lu.validfrom and lu.validto) end), 
    [Gender] = (case when len(d.[Gender]) > 0 then d.[Gender] else (select top 1 lg.RecordID from LU_LookUps lg where lg.LookUpID = 100207 and lg.ValidateCode = LU_Gender_cpi.ValidateCode and getdate() between lg.validfrom and lg.validto) end), 
    [BirthDate] = (case when len(d.[BirthDate]) > 0 then d.[BirthDate] else ad.[BirthDate] end), 
    [PostalCode] = (case when len(d.[PostalCode]) > 0 then d.[PostalCode] else loc.[PostalCode] end), 
    [MaidenName] = (case when len(d.[MaidenName]) > 0 then d.[MaidenName] else ad.[MaidenName] end), 
    [LastName] = (case when len(d.[LastName]) > 0 then d.[LastName] else ad.[LastName] end), 
    [MiddleName] = (case when len(d.[MiddleName]) > 0 then d.[MiddleName] else ad.[MiddleName] end), 
    [FirstName] = (case when len(d.[FirstName]) > 0 then d.[FirstName] else ad.[FirstName] end)
from VH_Record r 
    inner join VH_Demographic d on r.RecordID = d.RecordID
    inner join CPI_Record p on r.PatientID = p.RecordID
    left join CPI_Demographic ad on p.RecordID = ad.RecordID
    left join LU_LookUps LU_Gender_cpi on ad.[Gender] = LU_Gender_cpi.RecordID
    left join CPI_Admin a on p.RecordID = a.RecordID
    left join LU_LookUps LU_HCNProvince_cpi on a.HCNProvince = LU_HCNProvince_cpi.RecordID
    left join CPI_Address loc on p.RecordID = loc.RecordID and loc.Occurrence = 1
where r.AppType = 100000 and (ad.RecordID is not null or a.RecordID is not null)
";

        /// <summary>
        /// Builds a demographic row entirely from CPI data, with the same lookup translation and
        /// DeathIndicator 0, for records that still have none after step 1; records without a
        /// PatientID fail the CPI_Record join and get no row.
        /// </summary>
        const string VH_Demographic_Step_3 = @"
Insert into [dbo].[VH_Demographic]([RecordID], [DeathIndicator], [HealthCareNumber], [HCNVersion], [HCNProvince], [Gender], [BirthDate], [PostalCode], [MaidenName], [LastName], [MiddleName], [FirstName], [tAppType])
select r.[RecordID], 
    [DeathIndicator] = 0,  
    a.[HealthCareNumber], a.[HCNVersion], 
    [HCNProvince] = (select top 1 lu.RecordID from LU_LookUps lu where lu.LookUpID = 100112 and lu.ValidateCode = LU_HCNProvince_cpi.ValidateCode and getdate() between lu.validfrom and lu.validto), 
    [Gender] = (select top 1 lg.RecordID from LU_LookUps lg where lg.LookUpID = 100207 and lg.ValidateCode = LU_Gender_cpi.ValidateCode and getdate() between lg.validfrom and lg.validto),  
    ad.[BirthDate], loc.[PostalCode], ad.[MaidenName], ad.[LastName], ad.[MiddleName], ad.[FirstName], [tAppType] = r.AppType
from VH_Record r 
    left join VH_Demographic d on r.RecordID = d.RecordID
    inner join CPI_Record p on r.PatientID = p.RecordID
    left join CPI_Demographic ad on p.RecordID = ad.RecordID
    left join LU_LookUps LU_Gender_cpi on ad.[Gender] = LU_Gender_cpi.RecordID
    left join CPI_Admin a on p.RecordID = a.RecordID
    left join LU_LookUps LU_HCNProvince_cpi on a.HCNProvince = LU_HCNProvince_cpi.RecordID
    left join CPI_Address loc on p.RecordID = loc.RecordID and loc.Occurrence = 1
where r.AppType = 100000 and d.RecordID is null
";
        /// <summary>
        /// Inserts a dot after the third character of six-character values that have no dot, so
        /// '170500' becomes '170.500'; other lengths and values that already contain a dot stay
        /// unchanged, so running it again changes nothing.
        /// </summary>
        const string NRS_Health_Height = @"
update NRS_Health
set Height = left(Height, 3) + '.' + substring(Height, 4, 3)
where len(Height) = 6 and charindex('.', Height) = 0
";
        const string NRS_Health_Weight = @"
update NRS_Health
set Weight = left(Weight, 3) + '.' + substring(Weight, 4, 3)
where len(Weight) = 6 and charindex('.', Weight) = 0
";

        /// <summary>
        /// Passes 3600 as the second argument of every call and checks no results; the flags only
        /// choose among the step 3, 5 and 8 variants.
        /// </summary>
        public static void Execute(ConnectionInfo conn, bool useRegion, bool useHospital)
        {
            conn.ExecuteCommand(SetLinkID_Step_1, 3600);
            conn.ExecuteCommand(SetLinkID_Step_2, 3600);
            conn.ExecuteCommand(SetLinkID_Step_3, 3600);
            conn.ExecuteCommand(SetLinkID_Step_4, 3600);
            conn.ExecuteCommand(SetLinkID_Step_5, 3600);
            conn.ExecuteCommand(SetLinkID_Step_6, 3600);
            conn.ExecuteCommand(SetLinkID_Step_7, 3600);
            conn.ExecuteCommand(SetLinkID_Step_8, 3600);
            conn.ExecuteCommand(SetLinkID_Step_9, 3600);
            conn.ExecuteCommand(SetLinkID_Step_10, 3600);
            conn.ExecuteCommand(SetLinkID_Step_11_IsCurrent, 3600);
            // Runs step 2 again because the AppID 100000 records created by steps 7 and 8 now
            // exist as match targets, so still-unlinked records with the same chart and admit date
            // get linked to them.
            conn.ExecuteCommand(SetLinkID_Step_2, 3600);

            conn.ExecuteCommand(CreateCPI_Step_1, 3600);
            conn.ExecuteCommand(CreateCPI_Step_2, 3600);
            // Picks the grouping that matches the flags: both, hospital only, region only, or
            // chart only.
            if (useHospital & useRegion) conn.ExecuteCommand(CreateCPI_Step_3_Both, 3600);
            else if (useHospital) conn.ExecuteCommand(CreateCPI_Step_3_Hospital, 3600);
            else if(useRegion) conn.ExecuteCommand(CreateCPI_Step_3_Region, 3600);
            else conn.ExecuteCommand(CreateCPI_Step_3, 3600);
            conn.ExecuteCommand(CreateCPI_Step_4, 3600);

            // Step 5 has no combined variant, so the hospital variant is chosen whenever
            // useHospital is set.
            if (useHospital) conn.ExecuteCommand(CreateCPI_Step_5_Hospital, 3600);
            else if(useRegion) conn.ExecuteCommand(CreateCPI_Step_5_Region, 3600);
            else conn.ExecuteCommand(CreateCPI_Step_5, 3600);
            conn.ExecuteCommand(CreateCPI_Step_6, 3600);
            conn.ExecuteCommand(CreateCPI_Step_7, 3600);
            // Must follow step 7, which created the CPI_Record rows this step matches against.
            if (useHospital) conn.ExecuteCommand(CreateCPI_Step_8_Hospital, 3600);
            else if (useRegion) conn.ExecuteCommand(CreateCPI_Step_8_Region, 3600);
            else conn.ExecuteCommand(CreateCPI_Step_8, 3600);

            // Depends on the LinkIDs set by the SetLinkID steps above.
            conn.ExecuteCommand(CreateCPI_Step_9, 3600);

            // Runs after PatientIDs are assigned in step 8, because steps 2 and 3 reach CPI data
            // through r.PatientID.
            conn.ExecuteCommand(VH_Demographic_Step_1, 3600);
            conn.ExecuteCommand(VH_Demographic_Step_2, 3600);
            conn.ExecuteCommand(VH_Demographic_Step_3, 3600);
            conn.ExecuteCommand(NRS_Health_Height, 3600);
            conn.ExecuteCommand(NRS_Health_Weight, 3600);
        }
    }

    /// <summary>
    /// Holds batches that do not depend on the region or hospital flags: Execute seeds country
    /// lookups, and ExecuteFinal runs the cleanup updates.
    /// </summary>
    public static class PostConversion
    {
        /// <summary>
        /// For numbers whose HCNProvince lookup has ValidateCode 'ON', splits a trimmed number
        /// longer than 10 characters whose first 10 are numeric. Example: '1234567890AB' becomes
        /// HealthCareNumber '1234567890' and HCNVersion 'AB', and characters after the twelfth are
        /// dropped. SQL Server evaluates both SET expressions against the values before the update,
        /// so HCNVersion reads the number before truncation.
        /// </summary>
        const string FixHCNVersion = @"
update VH_Demographic 
set HealthCareNumber = left(ltrim(HealthCareNumber), 10),
    HCNVersion = substring(ltrim(HealthCareNumber), 11, 2)
from VH_Demographic
    inner join LU_LookUps on HCNProvince = LU_LookUps.RecordID
where len(ltrim(HealthCareNumber)) > 10 and ISNUMERIC(left(ltrim(HealthCareNumber), 10)) = 1
    and ValidateCode = 'ON'
";
        /// <summary>
        /// Adds Canada, United States, Other and Unknown to lookup list 1508 when no row with that
        /// ValidateDescription exists. Each new key is the return value of NewLookUpKey and also
        /// gets an interchange row. Running it again adds nothing for entries already present.
        /// CreateCPI_Step_7 maps countries into list 1508 by ValidateDescription.
        /// </summary>
        const string FixMissingCountry_CPI = @"declare @NewID int
if not exists (select * from lu_Lookups where LookUpID = 1508 and ValidateDescription = 'Canada')
begin
    exec @NewID = NewLookUpKey 
    Insert into LU_Lookups([RecordID], [RegionID], [HospitalID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [LookUpID], [InterfaceOut])
    values(@NewID, 0, 0, null, 'CA', 'CA', 'Canada', 'Canada', '', '1950-01-01', '2099-03-31', 1508, 'CA')
    Insert into LU_LookUp_Interchange(RecordID, InterchangeCode, LookUpID) values(@NewID, 'CA', 1508)
end
if not exists (select * from lu_Lookups where LookUpID = 1508 and ValidateDescription = 'United States')
begin
    exec @NewID = NewLookUpKey 
    Insert into LU_Lookups([RecordID], [RegionID], [HospitalID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [LookUpID], [InterfaceOut])
    values(@NewID, 0, 0, null, 'US', 'US', 'United States', 'United States', '', '1950-01-01', '2099-03-31', 1508, 'US')
    Insert into LU_LookUp_Interchange(RecordID, InterchangeCode, LookUpID) values(@NewID, 'US', 1508)
end
if not exists (select * from lu_Lookups where LookUpID = 1508 and ValidateDescription = 'Other')
begin
    exec @NewID = NewLookUpKey 
    Insert into LU_Lookups([RecordID], [RegionID], [HospitalID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [LookUpID], [InterfaceOut])
    values(@NewID, 0, 0, null, 'Other', 'Other', 'Other', 'Other', '', '1950-01-01', '2099-03-31', 1508, 'Other')
    Insert into LU_LookUp_Interchange(RecordID, InterchangeCode, LookUpID) values(@NewID, 'Other', 1508)
end
if not exists (select * from lu_Lookups where LookUpID = 1508 and ValidateDescription = 'Unknown')
begin
    exec @NewID = NewLookUpKey 
    Insert into LU_Lookups([RecordID], [RegionID], [HospitalID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [LookUpID], [InterfaceOut])
    values(@NewID, 0, 0, null, 'Unknown', 'Unknown', 'Unknown', 'Unknown', '', '1950-01-01', '2099-03-31', 1508, 'Unknown')
    Insert into LU_LookUp_Interchange(RecordID, InterchangeCode, LookUpID) values(@NewID, 'Unknown', 1508)
end
";
        /// <summary>
        /// Fills blank name fields from the CPI_Demographic row of the record's PatientID and keeps
        /// non-blank ones. The WHERE clause limits the update to rows missing at least one name
        /// where CPI has at least one.
        /// </summary>
        const string CopyCPIName = @"
Update v
set FirstName = (case when isnull(v.FirstName, '') = '' then a.FirstName else v.FirstName end),
    LastName = (case when isnull(v.LastName, '') = '' then a.LastName else v.LastName end),
    MiddleName = (case when isnull(v.MiddleName, '') = '' then a.MiddleName else v.MiddleName end),
    MaidenName = (case when isnull(v.MaidenName, '') = '' then a.MaidenName else v.MaidenName end)
from VH_Demographic v
    inner join VH_Record r on v.RecordID = r.RecordID
    inner join CPI_Demographic a on a.RecordID = r.PatientID
where (isnull(v.FirstName, '') = '' or isnull(v.LastName, '') = '' or isnull(v.MiddleName, '') = '' or isnull(v.MaidenName, '') = '')
    and (isnull(a.FirstName, '') <> '' or isnull(a.LastName, '') <> '' or isnull(a.MiddleName, '') <> '' or isnull(a.MaidenName, '') <> '')
";
        /// <summary>
        /// Replaces NULL or empty FilterLink values with '0'.
        /// </summary>
        const string ResetProjectFilter = "update lu_projects set FilterLink = '0' where isnull(FilterLink, '') = ''";
        /// <summary>
        /// Walks records with a cursor and inserts one audit row, with fixed values and a fresh
        /// NEWID, for each record lacking an audit row with the same RecordID and AppID; running it
        /// again adds no rows for records already audited.
        /// </summary>
        const string PopulateUpdateHistory = @"
declare @recordID int
declare @appid int
declare @moduletype int

declare cur_conv cursor for
    select r.RecordID, r.AppID, r.AppType
    from VH_Record r
        left join AUD_OperationAudit a on r.RecordID = a.RecordID and r.AppID = a.AppID
    where a.AppID is null
open cur_conv
fetch next from cur_conv into @recordid, @appid, @moduletype
while(@@FETCH_STATUS = 0)
begin
    insert into [dbo].[AUD_OperationAudit]([AuditID], [ModuleType], [AppID], [RecordID], [UserID], [Successful], [Operation], [OperationTime], [OperationT], [ModuleOwner])
    select NEWID(), @moduletype, @appid, @recordID, 5, 1, 4, getdate(), 'Saved', 11
    fetch next from cur_conv into @recordid, @appid, @moduletype
end
close cur_conv
deallocate cur_conv
";
        /// <summary>
        /// Fills only NULL FixChartNumber values, so values set earlier are kept.
        /// </summary>
        const string PopulateFixChartNumber_CPI = @"
Update CPI_Record 
set FixChartNumber = dbo.xc_fn_FixChartNumber(ChartNumber, 10)
where FixChartNumber is null
";
        const string PopulateFixChartNumber_Visit = @"
Update VH_Record 
set FixChartNumber = dbo.xc_fn_FixChartNumber(ChartNumber, 10)
where FixChartNumber is null
";
        /// <summary>
        /// Passes 30 as the second argument, where the other batches in this file pass 3600.
        /// </summary>
        public static void Execute(ConnectionInfo conn)
        {
            conn.ExecuteCommand(FixMissingCountry_CPI, 30);
        }
        /// <summary>
        /// Runs the cleanup batches one after another on the same connection; nothing here checks
        /// their results.
        /// </summary>
        public static void ExecuteFinal(ConnectionInfo conn)
        {
            conn.ExecuteCommand(FixHCNVersion, 3600);
            conn.ExecuteCommand(CopyCPIName, 3600);
            conn.ExecuteCommand(ResetProjectFilter, 3600);
            conn.ExecuteCommand(PopulateUpdateHistory, 3600);
            conn.ExecuteCommand(PopulateFixChartNumber_CPI, 3600);
            conn.ExecuteCommand(PopulateFixChartNumber_Visit, 3600);
        }
    }

}
