/*
 * Runs a fixed sequence of T-SQL batches that finish converting records with AppType 300000. It
 * links each follow-up record to an admission record through LinkID and creates admission records
 * where none exist. It then builds patient index (CPI) rows, points VH_Record.PatientID at them,
 * and fills gaps in demographic and section data. Each batch is a string constant that Execute
 * sends through ConnectionInfo.ExecuteCommand, and later batches read what earlier ones wrote, so
 * the call order in Execute is part of the logic. Two work tables, xc_Data_300000_Admission and
 * xc_CPI_300000_ID, carry state between batches and are dropped and rebuilt on each run.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
namespace DBConversion
{
    public static class PostConversion_MHRS
    {
        /// <summary>
        /// Records with AppID 300000 or 300001 that have no link yet become their own link root, so
        /// later joins can treat roots and follow-ups alike through LinkID. Rows already holding a
        /// nonzero LinkID are left as they are.
        /// </summary>
        private const string SetLinkID_Step_1 = "Update VH_Record set LinkID = RecordID where AppID in (300000, 300001) and LinkID = 0";

        /// <summary>
        /// Links each other AppType 300000 record still at LinkID 0 to an AppID 300000 record with
        /// the same ChartNumber, InstitutionNumber and MHRS_SecAA.AA3. Records lacking a VH_Visit
        /// or MHRS_SecAA row drop out of the inner joins and keep LinkID 0.
        /// </summary>
        private const string SetLinkID_Step_2 = @"Update r
set LinkID = admission.RecordID 
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join MHRS_SecAA aa on r.RecordID = aa.RecordID
    inner join (select z.RecordID, ChartNumber, y.InstitutionNumber, z.AA3 
                from VH_Record x inner join VH_Visit y on x.RecordID = y.RecordID 
                    inner join MHRS_SecAA z on x.RecordID = z.RecordID
                where x.AppID = 300000) admission
        on r.ChartNumber = admission.ChartNumber and v.InstitutionNumber = admission.InstitutionNumber and aa.AA3 = admission.AA3
where r.AppType = 300000 and r.AppID not in (300000, 300001) and r.LinkID = 0
";

        /// <summary>
        /// Copies the admission visit's AdmitDate onto linked follow-up visits whose AdmitDate is
        /// null or empty. Admissions with an empty AdmitDate are excluded from the source, so a
        /// blank is never copied over.
        /// </summary>
        private const string SetLinkID_Step_2_AdmitDate = @"Update v
set AdmitDate = admission.AdmitDate 
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join (select x.RecordID, ChartNumber, y.InstitutionNumber, y.AdmitDate 
                from VH_Record x inner join VH_Visit y on x.RecordID = y.RecordID 
                where x.AppID = 300000 and isnull(y.AdmitDate, '') <> '') admission
        on r.LinkID = admission.RecordID 
where r.AppType = 300000 and r.AppID not in (300000, 300001) and isnull(v.AdmitDate, '') = ''
";

        /// <summary>
        /// Gives each linked follow-up that has no VH_Demographic row a copy of its admission's
        /// demographic row. The left join with the null test keeps an existing row from being
        /// duplicated, and tAppType comes from the follow-up record.
        /// </summary>
        private const string SetLinkID_Step_2_Demographic = @"
insert into [dbo].[VH_Demographic]([RecordID], [DeathIndicator], [HealthCareNumber], [HCNVersion], [HCNProvince], [Gender], [BirthDate], [PostalCode], [MaidenName], [LastName], [MiddleName], [FirstName], [tAppType])
select r.[RecordID], a.[DeathIndicator], a.[HealthCareNumber], a.[HCNVersion], a.[HCNProvince], a.[Gender], a.[BirthDate], a.[PostalCode], a.[MaidenName], a.[LastName], a.[MiddleName], a.[FirstName], r.[AppType]
from VH_Record r
    left join VH_Demographic v on r.RecordID = v.RecordID
    inner join (select y.*
                from VH_Record x inner join VH_Demographic y on x.RecordID = y.RecordID 
                where x.AppID = 300000) a
        on r.LinkID = a.RecordID 
where r.AppType = 300000 and r.AppID not in (300000, 300001) and v.RecordID is null
";

        /// <summary>
        /// Drops the work table only when it exists, because the select-into of the next batch
        /// fails if the table is already present.
        /// </summary>
        private const string SetLinkID_Step_3 = "if OBJECT_ID('xc_Data_300000_Admission') > 0 exec('drop table xc_Data_300000_Admission')";

        /// <summary>
        /// Builds one row per ChartNumber, InstitutionNumber and AA3 group among records still
        /// unlinked after the first two steps, that is, follow-ups with no matching admission.
        /// RecordID keeps the highest RecordID of the group as the source to copy from, and zzCode
        /// numbers the groups from 1.
        /// </summary>
        private const string SetLinkID_Step_4 = @"select RecordID, ChartNumber, InstitutionNumber, AA3, AbstractID = 0, zzCode = identity(int, 1, 1)
into xc_Data_300000_Admission
from
(select r.ChartNumber, v.InstitutionNumber, aa.AA3, RecordID = max(r.RecordID)
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join MHRS_SecAA aa on r.RecordID = aa.RecordID
where AppType = 300000 and LinkID = 0
group by r.ChartNumber, v.InstitutionNumber, aa.AA3
) z
";

        /// <summary>
        /// Turns each group number into a new RecordID above every existing one. With a current
        /// maximum RecordID of 5000 and three groups, AbstractID becomes 5001, 5002 and 5003, so
        /// the inserts that follow cannot collide with existing records.
        /// </summary>
        private const string SetLinkID_Step_5 = "Update xc_Data_300000_Admission set AbstractID = zzCode + (select max(RecordID) from VH_Record) ";

        /// <summary>
        /// Points every still-unlinked follow-up at the AbstractID of its group before that record
        /// exists; step 7 then creates it.
        /// </summary>
        private const string SetLinkID_Step_6 = @"Update r
set LinkID = a.AbstractID
from VH_Record r 
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join MHRS_SecAA aa on r.RecordID = aa.RecordID
    inner join xc_Data_300000_Admission a on r.ChartNumber = a.ChartNumber and v.InstitutionNumber = a.InstitutionNumber and aa.AA3 = a.AA3
where r.AppType = 300000 and r.AppID not in (300000, 300001) and r.LinkID = 0
";

        /// <summary>
        /// Creates the admission record for each group under its AbstractID, linked to itself, with
        /// AppID 300000 and AppLink 7051. Patient, chart and location fields are copied from the
        /// group's source record.
        /// </summary>
        private const string SetLinkID_Step_7 = @"Insert into VH_Record([RecordID], [AppType], [AppID], [AppLink], [LinkID], [RegionID], [HospitalID], [PatientID], [ChartNumber], [VolumeID], [IsDelete], [ChartNumberT], [AssessmentType])
select [RecordID]= a.AbstractID, [AppType], [AppID] = 300000, [AppLink] = 7051, [LinkID] = a.AbstractID, [RegionID], [HospitalID], [PatientID], r.[ChartNumber], [VolumeID], [IsDelete], [ChartNumberT], 
    [AssessmentType] = 300003
from VH_Record r inner join xc_Data_300000_Admission a on r.RecordID = a.RecordID 
";

        /// <summary>
        /// Gives each new admission a visit copied from the source record's visit. VisitDate and
        /// VisitTime are taken from its admit date and time, and the discharge fields are left
        /// blank.
        /// </summary>
        private const string SetLinkID_Step_8 = @"Insert into VH_Visit([RecordID], [InstitutionNumber], [VisitDate], [VisitTime], [AdmitDate], [AdmitTime], [DischargeDate], [DischargeTime], [EncounterNumber], [EncounterSequence], [RegisterNumber], [SecondChartRegisterNumber], [MaternalNewbornChart], [MISCode], [VisitNurseArea], [AttendingPhysician], [ReferringProvider], [DiagnosisCode], [InterventionCode], [tAppType])
select [RecordID]= a.AbstractID, r.[InstitutionNumber], [VisitDate] = r.[AdmitDate], [VisitTime] = [AdmitTime], r.[AdmitDate], [AdmitTime], [DischargeDate] = '', [DischargeTime] = '', [EncounterNumber], [EncounterSequence], [RegisterNumber], [SecondChartRegisterNumber], [MaternalNewbornChart], [MISCode], [VisitNurseArea], [AttendingPhysician], [ReferringProvider], [DiagnosisCode], [InterventionCode], [tAppType] = 300000
from VH_Visit r inner join xc_Data_300000_Admission a on r.RecordID = a.RecordID 
";

        /// <summary>
        /// Adds a VH_Status row for each new admission, with the same fixed status values for all
        /// of them.
        /// </summary>
        private const string SetLinkID_Step_9 = @"Insert into VH_Status([RecordID], [IsValid], [IsComplete], [IsFileCreate], [IsCorrect], [tAppType])
select [RecordID]= a.AbstractID, [IsValid] = 312704, [IsComplete] = 312724, [IsFileCreate] = 312732, [IsCorrect] = 312741, [tAppType] = 300000
from xc_Data_300000_Admission a 
";

        /// <summary>
        /// Copies section data onto each new admission. A cursor walks VH_Demographic and each base
        /// table whose name starts with MHRS_, except those matching the excluded name patterns.
        /// For each table it builds a column list from INFORMATION_SCHEMA.COLUMNS, leaving out
        /// RecordID, W2Code, BatchYear and BatchPeriod. It then inserts the source record's values
        /// under the AbstractID, so the left-out columns are not copied. Each statement is printed
        /// just before it is executed.
        /// </summary>
        private const string SetLinkID_Step_10 = @"
declare @TableName varchar(100)
declare @ColumnName varchar(100)
declare @sql varchar(max)
declare @from varchar(1000)
declare cur_tbl cursor for
    select TABLE_NAME from INFORMATION_SCHEMA.Tables 
    where TABLE_TYPE = 'Base Table' and (TABLE_NAME = 'VH_Demographic' or TABLE_NAME like 'MHRS[_]%') 
        and TABLE_NAME not like '%W2Keys' and TABLE_NAME not like '%UserDefined%' and TABLE_NAME not like '%RecordNotes' 
        and Table_Name not like '%Ancillary' and Table_Name not like '%BasicOption'
    order by TABLE_NAME
open cur_tbl
fetch next from cur_tbl into @TableName
while(@@FETCH_STATUS = 0)
begin
    set @sql = ''
    set @from = ' from  ' + @TableName + ' r inner join (select RecordID, AbstractID from xc_Data_300000_Admission) a on r.RecordID = a.RecordID '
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
deallocate cur_tbl
";
        /// <summary>
        /// Sets MHRS_SecA.A1 of each new admission to the AdmitDate of its visit. This relies on
        /// steps 8 and 10 having already inserted the visit and the MHRS_SecA row.
        /// </summary>
        private const string SetLinkID_Step_11 = @"update a
set A1 = AdmitDate
from MHRS_SecA a
    inner join VH_Visit v on a.RecordID = v.RecordID
    inner join xc_Data_300000_Admission z on a.RecordID = z.AbstractID 
";

        /// <summary>
        /// Within each LinkID group of AppType 300000, flags the records whose VisitDate equals the
        /// group's latest VisitDate. Ties all get IsCurrent = 1, and no record is reset to 0 here.
        /// </summary>
        private const string SetLinkID_Step_12_IsCurrent = @"update r 
set IsCurrent = 1
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join
    (select LinkID, max(VisitDate) as maxDate
    from VH_Record a inner join VH_Visit b on a.RecordID = b.RecordID 
    where AppType = 300000
    group by LinkID) m on r.LinkID = m.LinkID and v.VisitDate = m.maxDate
where r.AppType = 300000
";

        /// <summary>
        /// Drops the CPI work table if present, so the select-into of step 5 can recreate it.
        /// </summary>
        private const string CreateCPI_Step_2 = "if OBJECT_ID('xc_CPI_300000_ID') > 0 exec('drop table xc_CPI_300000_ID')";

        /// <summary>
        /// Groups records that have no PatientID and AppID 300000 or 300001 by ChartNumber alone,
        /// storing 0 for RegionID and HospitalID. MaxID keeps the highest RecordID of each group as
        /// the source of patient data, and SortOrder numbers the groups from 1.
        /// </summary>
        private const string CreateCPI_Step_5 = @"
select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_300000_ID 
from (
    select ChartNumber, RegionID = 0, HospitalID = 0, MaxID = max(r.RecordID)
    from VH_Record r
    where PatientID is null and AppID in (300000, 300001) 
    group by ChartNumber
) a
";

        /// <summary>
        /// Works like step 5 but is keyed by ChartNumber and RegionID, so one chart number seen in
        /// two regions yields two patients. HospitalID is stored as 0.
        /// </summary>
        private const string CreateCPI_Step_5_Region = @"
select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_300000_ID 
from (
    select ChartNumber, RegionID, HospitalID = 0, MaxID = max(r.RecordID)
    from VH_Record r
    where PatientID is null and AppID in (300000, 300001) 
    group by ChartNumber, RegionID
) a
";

        /// <summary>
        /// Keyed by ChartNumber and HospitalID, with RegionID stored as 0.
        /// </summary>
        private const string CreateCPI_Step_5_Hospital = @"
select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_300000_ID 
from (
    select ChartNumber, RegionID = 0, HospitalID, MaxID = max(r.RecordID)
    from VH_Record r
    where PatientID is null and AppID in (300000, 300001) 
    group by ChartNumber, HospitalID
) a
";

        /// <summary>
        /// Keyed by ChartNumber, RegionID and HospitalID together.
        /// </summary>
        private const string CreateCPI_Step_5_Both = @"
select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_300000_ID 
from (
    select ChartNumber, RegionID, HospitalID, MaxID = max(r.RecordID)
    from VH_Record r
    where PatientID is null and AppID in (300000, 300001) 
    group by ChartNumber, RegionID, HospitalID
) a
";

        /// <summary>
        /// Indexes MaxID because step 7 joins VH_Demographic to the work table on it three times.
        /// </summary>
        private const string CreateCPI_Step_6 = "Create index idx_xc_CPI_300000_ID_MaxID on xc_CPI_300000_ID(MaxID)";

        /// <summary>
        /// Creates the patient rows, numbering new CPI RecordIDs after the current maximum. With
        /// 120 as the highest CPI_Record.RecordID, SortOrder 1, 2 and 3 become 121, 122 and 123.
        /// The same expression keys the demographic, admin and address rows, so they line up.
        /// Gender, estimated birth date, province and country are translated by finding the entry
        /// in CPI lookup lists 1113, 1110, 1204 and 1508 with the same code or description as the
        /// source lookup, and USA or U.S.A is matched as United States. Demographic, admin and
        /// address rows are written only where the MaxID record has a VH_Demographic row, and an
        /// address only when PostalCode is non-empty.
        /// </summary>
        private const string CreateCPI_Step_7 = @"declare @MaxID int
set @MaxID = isnull((select max(RecordID) from CPI_Record), 0)

insert into CPI_Record([RecordID], [IsDelete], RegionID, HospitalID, [ChartNumber])
select [RecordID] = SortOrder + @MaxID, [IsDelete] = 0, RegionID, HospitalID, [ChartNumber]
from xc_CPI_300000_ID

Insert into [dbo].[CPI_Demographic]([RecordID], [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], [BirthDateEstimated], [Gender], [ResidenceCode]) --[MaritalStatus], 
select [RecordID] = z.SortOrder + @MaxID, [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], 
    [BirthDateEstimated] = (select top 1 LU_BirthDateEstimated_cpi.RecordID from LU_Lookups LU_BirthDateEstimated_cpi where LU_BirthDateEstimated.ValidateDescription = LU_BirthDateEstimated_cpi.ValidateDescription and LU_BirthDateEstimated_cpi.LookUpID = 1110), 
    [Gender] = (select top 1 LU_Gender_cpi.RecordID from LU_Lookups LU_Gender_cpi where LU_Gender.ValidateCode = LU_Gender_cpi.ValidateCode and LU_Gender_cpi.LookUpID = 1113), 
    a.[ResidenceCode]
from VH_Demographic d
    inner join xc_CPI_300000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_Gender on d.Gender = LU_Gender.RecordID

    left join [dbo].[MHRS_SecBB] c on d.RecordID = c.RecordID
    left join LU_Lookups LU_BirthDateEstimated on c.X40 = LU_BirthDateEstimated.RecordID
    left join [dbo].[CCRS_Abstract] a on d.RecordID = a.RecordID

insert into CPI_Admin([RecordID], [HealthCareNumber], [HCNVersion], [HCNProvince])
select [RecordID] = z.SortOrder + @MaxID, [HealthCareNumber], [HCNVersion], 
    [HCNProvince] = (select top 1 LU_HCNProvince_cpi.RecordID from LU_Lookups LU_HCNProvince_cpi where LU_HCNProvince.ValidateCode = LU_HCNProvince_cpi.ValidateCode and LU_HCNProvince_cpi.LookUpID = 1204)
from VH_Demographic d
    inner join xc_CPI_300000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_HCNProvince on d.HCNProvince = LU_HCNProvince.RecordID

insert into CPI_Address(RecordID, Occurrence, AddressType, PostalCode, Country)
select [RecordID] = z.SortOrder + @MaxID, 1, AddressType = 251, PostalCode, 
    Country = (select top 1 LU_Country_cpi.RecordID from LU_Lookups LU_Country_cpi 
        where (case when LU_Country.ValidateDescription in ('USA', 'U.S.A') then 'United States' else LU_Country.ValidateDescription end) = LU_Country_cpi.ValidateDescription and LU_Country_cpi.LookUpID = 1508)
from VH_Demographic d
    inner join xc_CPI_300000_ID z on d.RecordID = z.MaxID
    left join MHRS_SecAA aa on d.RecordID = aa.RecordID
    left join LU_Lookups LU_Country on aa.X10 = LU_Country.RecordID
where len(PostalCode) > 0
";

        /// <summary>
        /// Assigns PatientID by chart number alone to any VH_Record without one whose chart number
        /// has a CPI_Record, not only to AppType 300000 records.
        /// </summary>
        private const string CreateCPI_Step_8 = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
";

        /// <summary>
        /// Matches by chart number only where the CPI row's RegionID is 0 or equals the record's
        /// RegionID, with null treated as 0 on both sides.
        /// </summary>
        private const string CreateCPI_Step_8_Region = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";

        /// <summary>
        /// Applies the region rule and the same rule for HospitalID. When only hospitals are used,
        /// CPI RegionID is stored as 0, so the region test always passes; this is why Execute uses
        /// this batch whether or not useRegion is set.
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
        /// Fills blank province, gender, birth date and postal code on follow-up demographics from
        /// the admission demographic their LinkID points at. A value already present is kept, and
        /// zero counts as blank for the two lookup columns.
        /// </summary>
        private const string CreateCPI_Step_9 = @"
Update v
set HCNProvince = (case when isnull(v.HCNProvince, 0) = 0 then a.HCNProvince else v.HCNProvince end),
    Gender = (case when isnull(v.Gender, 0) = 0 then a.Gender else v.Gender end),
    BirthDate = (case when isnull(v.BirthDate, '') = '' then a.BirthDate else v.BirthDate end),
    PostalCode = (case when isnull(v.PostalCode, '') = '' then a.PostalCode else v.PostalCode end)
from VH_Demographic v
    inner join VH_Record r on v.RecordID = r.RecordID
    inner join VH_Demographic a on a.RecordID = r.LinkID
where r.AppType = 300000 and r.AppID not in (300000, 300001)
";

        /// <summary>
        /// Inserts a demographic row for each AppType 300000 record still without one, copied from
        /// the record its LinkID points at, provided that record has a demographic row.
        /// </summary>
        private const string VH_Demographic_Step_1 = @"
Insert into [dbo].[VH_Demographic]([RecordID], [DeathIndicator], [HealthCareNumber], [HCNVersion], [HCNProvince], [Gender], [BirthDate], [PostalCode], [MaidenName], [LastName], [MiddleName], [FirstName], [tAppType])
select r.[RecordID], ad.[DeathIndicator], ad.[HealthCareNumber], ad.[HCNVersion], ad.[HCNProvince], ad.[Gender], ad.[BirthDate], ad.[PostalCode], ad.[MaidenName], ad.[LastName], ad.[MiddleName], ad.[FirstName], [tAppType] = r.AppType
from VH_Record r 
    left join VH_Demographic d on r.RecordID = d.RecordID
    inner join VH_Record a on r.LinkID = a.RecordID 
    inner join VH_Demographic ad on a.RecordID = ad.RecordID
where r.AppType = 300000 and d.RecordID is null
";

        /// <summary>
        /// Fills empty demographic fields from the patient's CPI rows, reached through PatientID. A
        /// value counts as present when its length is above zero, or when it is above zero for
        /// HCNProvince. Province and gender are mapped back from the CPI lookups by ValidateCode to
        /// the entries of lists 300206 and 300302 whose validity range covers today; if no such
        /// entry exists, the subquery yields null. Only records whose patient has a CPI_Demographic
        /// or CPI_Admin row are touched.
        /// </summary>
        private const string VH_Demographic_Step_2 = @"update d
set [HealthCareNumber] = (case when len(d.[HealthCareNumber]) > 0 then d.[HealthCareNumber] else a.[HealthCareNumber] end), 
    [HCNVersion] = (case when len(d.[HCNVersion]) > 0 then d.[HCNVersion] else a.[HCNVersion] end), 
    [HCNProvince] = (case when d.[HCNProvince] > 0 then d.[HCNProvince] else (select top 1 lu.RecordID from LU_LookUps lu where lu.LookUpID = 300206 and lu.ValidateCode = LU_HCNProvince_cpi.ValidateCode and getdate() between lu.validfrom and lu.validto) end), 
    [Gender] = (case when len(d.[Gender]) > 0 then d.[Gender] else (select top 1 lg.RecordID from LU_LookUps lg where lg.LookUpID = 300302 and lg.ValidateCode = LU_Gender_cpi.ValidateCode and getdate() between lg.validfrom and lg.validto) end), 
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
where r.AppType = 300000 and (ad.RecordID is not null or a.RecordID is not null)
";

        /// <summary>
        /// Inserts demographics built from CPI data for AppType 300000 records that still have
        /// none, with DeathIndicator 0 and the same lookup mapping as step 2. Where a CPI row is
        /// missing, its columns come out null.
        /// </summary>
        private const string VH_Demographic_Step_3 = @"
Insert into [dbo].[VH_Demographic]([RecordID], [DeathIndicator], [HealthCareNumber], [HCNVersion], [HCNProvince], [Gender], [BirthDate], [PostalCode], [MaidenName], [LastName], [MiddleName], [FirstName], [tAppType])
select r.[RecordID], 
    [DeathIndicator] = 0,  
    a.[HealthCareNumber], a.[HCNVersion], 
    [HCNProvince] = (select top 1 lu.RecordID from LU_LookUps lu where lu.LookUpID = 300206 and lu.ValidateCode = LU_HCNProvince_cpi.ValidateCode and getdate() between lu.validfrom and lu.validto), 
    [Gender] = (select top 1 lg.RecordID from LU_LookUps lg where lg.LookUpID = 300302 and lg.ValidateCode = LU_Gender_cpi.ValidateCode and getdate() between lg.validfrom and lg.validto),  
    ad.[BirthDate], loc.[PostalCode], ad.[MaidenName], ad.[LastName], ad.[MiddleName], ad.[FirstName], [tAppType] = r.AppType
from VH_Record r 
    left join VH_Demographic d on r.RecordID = d.RecordID
    inner join CPI_Record p on r.PatientID = p.RecordID
    left join CPI_Demographic ad on p.RecordID = ad.RecordID
    left join LU_LookUps LU_Gender_cpi on ad.[Gender] = LU_Gender_cpi.RecordID
    left join CPI_Admin a on p.RecordID = a.RecordID
    left join LU_LookUps LU_HCNProvince_cpi on a.HCNProvince = LU_HCNProvince_cpi.RecordID
    left join CPI_Address loc on p.RecordID = loc.RecordID and loc.Occurrence = 1
where r.AppType = 300000 and d.RecordID is null
";

        /// <summary>
        /// Copies X4 from the linked record's MHRS_SecAA row to a record whose own X4 is null or 0,
        /// when the linked value is above 0. AppID 300000 records are skipped.
        /// </summary>
        private const string MHRS_SecAA = @"update x
set X4 = a.X4
from VH_Record r
    inner join MHRS_SecAA x on r.RecordID = x.RecordID
    inner join MHRS_SecAA a on r.LinkID = a.RecordID
where r.AppType = 300000 and r.AppID <> 300000 and a.X4 > 0 and isnull(x.X4, 0) = 0
";
        /// <summary>
        /// Sets AppLink from AppID for all AppType 300000 records; any other AppID keeps its
        /// current AppLink.
        /// </summary>
        private const string Set_MHRS_AppLink = @"
update VH_Record
set AppLink = (case AppID when 300000 then 7051 -- Admission
                          when 300003 then 7052 -- Quarterly
                          when 300004 then 7054 -- Discharge
                          when 300002 then 7055 -- Change in Status Assessment
                          when 300001 then 7050 -- Short Stay Record
                          else AppLink
               end)
where AppType = 300000";

        /// <summary>
        /// Runs every batch in order on the given connection, passing the same 3600 value to each
        /// ExecuteCommand call. useRegion and useHospital choose the grouping key in CPI step 5 and
        /// the matching rule in CPI step 8.
        /// </summary>
        public static void Execute(ConnectionInfo conn, bool useRegion, bool useHospital)
        {
            conn.ExecuteCommand(SetLinkID_Step_1, 3600);
            conn.ExecuteCommand(SetLinkID_Step_2, 3600);
            conn.ExecuteCommand(SetLinkID_Step_2_AdmitDate, 3600);
            conn.ExecuteCommand(SetLinkID_Step_2_Demographic, 3600);
            // The drop must come before step 4, and step 4 must follow steps 1 and 2 so that it
            // only sees records with no admission.
            conn.ExecuteCommand(SetLinkID_Step_3, 3600);
            conn.ExecuteCommand(SetLinkID_Step_4, 3600);
            // AbstractID is 0 until this runs, so steps 6 to 11 must follow it.
            conn.ExecuteCommand(SetLinkID_Step_5, 3600);
            conn.ExecuteCommand(SetLinkID_Step_6, 3600);
            conn.ExecuteCommand(SetLinkID_Step_7, 3600);
            conn.ExecuteCommand(SetLinkID_Step_8, 3600);
            conn.ExecuteCommand(SetLinkID_Step_9, 3600);
            conn.ExecuteCommand(SetLinkID_Step_10, 3600);
            conn.ExecuteCommand(SetLinkID_Step_11, 3600);
            conn.ExecuteCommand(SetLinkID_Step_12_IsCurrent, 3600);
            // Runs step 2 again now that the new admission records exist; only records still at
            // LinkID 0 are affected.
            conn.ExecuteCommand(SetLinkID_Step_2, 3600);
            // Must precede step 5, whose select-into creates the table.
            conn.ExecuteCommand(CreateCPI_Step_2, 3600);

            // Both flags together pick the combined key, and either flag alone picks its own key.
            if (useHospital & useRegion)
                conn.ExecuteCommand(CreateCPI_Step_5_Both, 3600);
            else if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_5_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_5_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_5, 3600);

            // The index goes on the freshly built table before step 7 joins on MaxID.
            conn.ExecuteCommand(CreateCPI_Step_6, 3600);
            conn.ExecuteCommand(CreateCPI_Step_7, 3600);
            // useHospital alone decides the hospital matcher, which also applies the region rule;
            // useRegion picks the region matcher only when useHospital is false.
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_8_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_8_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_8, 3600);

            // Runs after LinkIDs are final, so each follow-up reads its final admission's
            // demographic.
            conn.ExecuteCommand(CreateCPI_Step_9, 3600);
            conn.ExecuteCommand(VH_Demographic_Step_1, 3600);
            // Steps 2 and 3 join through PatientID, so they depend on CPI step 8 having run.
            conn.ExecuteCommand(VH_Demographic_Step_2, 3600);
            conn.ExecuteCommand(VH_Demographic_Step_3, 3600);
            // Runs after the LinkIDs are final, since it reads X4 through LinkID.
            conn.ExecuteCommand(MHRS_SecAA, 3600);
            conn.ExecuteCommand(Set_MHRS_AppLink, 3600);
        }
    }
}
