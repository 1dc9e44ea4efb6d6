/*
 * Post-processes converted records by running a fixed sequence of SQL Server statements. In order,
 * it reclassifies assessment types and application IDs, links follow-up records to an admission
 * record (building new admission records where none exist), and flags the latest record per link.
 * It then creates patient index (CPI) rows for records without a PatientID and back-fills
 * demographics, register numbers and the A3 column. All SQL lives in private constants and is sent
 * in order through one ConnectionInfo by Execute. Later statements read the work tables
 * xc_Data_200000_Admission, xc_CPI_200000 and xc_CPI_200000_ID that earlier ones create, so the
 * call order matters. The useRegion and useHospital flags are read only to choose among the CPI
 * step variants.
 */
namespace DBConversion
{
    using System.Windows.Forms;

    /// <summary>
    /// Holds no state; every effect is on the database that the ConnectionInfo passed to Execute
    /// reaches.
    /// </summary>
    public static class PostConversion_CCRS
    {
        /// <summary>
        /// For unlinked AppID 200000 records with AssessmentType 26042, sets the type to 26041 when
        /// the visit's AdmitDate is on or before the earliest non-empty AdmitDate among AppType
        /// 200000 records with the same ChartNumber, InstitutionNumber and AA1. Example: if a
        /// group's dates are 20200105 and 20200301, only the record admitted on 20200105 changes.
        /// The len(AdmitDate) &gt; 0 filter keeps empty dates out of the minimum.
        /// </summary>
        const string Change_Assessment_L0A =
            @"
Update r
set AssessmentType = 26041
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID
    inner join (select ChartNumber, y.InstitutionNumber, z.AA1, min(AdmitDate) minDate
                from VH_Record x inner join VH_Visit y on x.RecordID = y.RecordID 
                    inner join CCRS_SecAA z on x.RecordID = z.RecordID
                where x.AppType = 200000 and len(AdmitDate) > 0
                group by ChartNumber, y.InstitutionNumber, z.AA1) admission
        on r.ChartNumber = admission.ChartNumber and v.InstitutionNumber = admission.InstitutionNumber and aa.AA1 = admission.AA1
where r.AppID = 200000 and r.LinkID = 0 and r.AssessmentType = 26042 and v.AdmitDate <= admission.minDate
";

        /// <summary>
        /// Must run after Change_Assessment_L0A: only records still at 26042 move to AppID 200001
        /// and AppLink 7027, so the earliest ones just retyped to 26041 stay at AppID 200000.
        /// </summary>
        const string Change_Assessment_L09 =
            @"Update VH_Record set AppID = 200001, AppLink = 7027 where AppID = 200000 and AssessmentType = 26042";

        /// <summary>
        /// Makes every 26041 record at AppID 200000 that has no link its own link target; a null
        /// LinkID and a LinkID of 0 are both treated as unset.
        /// </summary>
        const string SetLinkID_Step_1 = @"Update VH_Record set LinkID = RecordID where AppID = 200000 and AssessmentType = 26041 and isnull(LinkID, 0) = 0";
        /// <summary>
        /// Points each still-unlinked AppType 200000 record at an AppID 200000 record with the same
        /// chart, institution and AA1. Execute runs it three times: after Step_1, after Step_6
        /// self-links more admissions, and after Step_11 copies CCRS_SecAA rows (with AA1) to the
        /// new admissions, which is what lets this join find them.
        /// </summary>
        const string SetLinkID_Step_2 =
            @"Update r
set LinkID = admission.RecordID 
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID
    inner join (select z.RecordID, ChartNumber, y.InstitutionNumber, z.AA1 
                from VH_Record x inner join VH_Visit y on x.RecordID = y.RecordID 
                    inner join CCRS_SecAA z on x.RecordID = z.RecordID
                where x.AppID = 200000) admission
        on r.ChartNumber = admission.ChartNumber and v.InstitutionNumber = admission.InstitutionNumber and aa.AA1 = admission.AA1
where r.AppType = 200000 and isnull(r.LinkID, 0) = 0
";

        /// <summary>
        /// OBJECT_ID yields null for a missing table, so the drop runs only when the work table
        /// exists; it must be gone because the next statement recreates it with SELECT INTO.
        /// </summary>
        const string SetLinkID_Step_3 = @"if OBJECT_ID('xc_Data_200000_Admission') > 0 exec('drop table xc_Data_200000_Admission')";

        /// <summary>
        /// Creates the work table with one row per chart, institution and AA1 group of unlinked
        /// AppID 200001 records. The row holds the lowest RecordID among those whose AdmitDate
        /// equals the group's earliest; null and empty dates match each other through isnull.
        /// Example: records 40 and 41 admitted 20200105 and 42 admitted 20200301 give RecordID 40.
        /// zzCode numbers rows 1, 2, 3 in insert order, and AbstractID stays 0 until Step_5.
        /// </summary>
        const string SetLinkID_Step_4_Reentry =
            @"
select RecordID = min(rr.RecordID), rr.ChartNumber, vv.InstitutionNumber, xx.AA1, AbstractID = 0, zzCode = identity(int, 1, 1)
into xc_Data_200000_Admission
from VH_Record rr
    inner join VH_Visit vv on rr.RecordID = vv.RecordID
    inner join CCRS_SecAA xx on rr.RecordID = xx.RecordID
    inner join
    (select r.ChartNumber, v.InstitutionNumber, aa.AA1, minAdmitDate = min(v.AdmitDate)
    from VH_Record r
        inner join VH_Visit v on r.RecordID = v.RecordID
        inner join CCRS_SecAA aa on r.RecordID = aa.RecordID
    where AppID = 200001 and LinkID = 0
    group by r.ChartNumber, v.InstitutionNumber, aa.AA1
    ) z on rr.ChartNumber = z.ChartNumber and vv.InstitutionNumber = z.InstitutionNumber and xx.AA1 = z.AA1 and isnull(vv.Admitdate, '') = isnull(minAdmitDate, '')
where rr.AppID = 200001 and rr.LinkID = 0
group by rr.ChartNumber, vv.InstitutionNumber, xx.AA1
";

        /// <summary>
        /// Adds the same selection for any AppType 200000 record still unlinked, but only for
        /// groups not already in the work table, which the left join with x.ChartNumber is null
        /// excludes. The identity column numbers these rows too, continuing after the rows from the
        /// previous statement.
        /// </summary>
        const string SetLinkID_Step_4_Other =
            @"
insert into xc_Data_200000_Admission(RecordID, ChartNumber, InstitutionNumber, AA1, AbstractID)
select RecordID = min(rr.RecordID), rr.ChartNumber, vv.InstitutionNumber, xx.AA1, AbstractID = 0
from VH_Record rr
    inner join VH_Visit vv on rr.RecordID = vv.RecordID
    inner join CCRS_SecAA xx on rr.RecordID = xx.RecordID
    inner join
    (select r.ChartNumber, v.InstitutionNumber, aa.AA1, minAdmitDate = min(v.AdmitDate)
    from VH_Record r
        inner join VH_Visit v on r.RecordID = v.RecordID
        inner join CCRS_SecAA aa on r.RecordID = aa.RecordID
    where AppType = 200000 and LinkID = 0
    group by r.ChartNumber, v.InstitutionNumber, aa.AA1
    ) z on rr.ChartNumber = z.ChartNumber and vv.InstitutionNumber = z.InstitutionNumber and xx.AA1 = z.AA1 and isnull(vv.Admitdate, '') = isnull(minAdmitDate, '')
    left join xc_Data_200000_Admission x on rr.ChartNumber = x.ChartNumber and vv.InstitutionNumber = x.InstitutionNumber and xx.AA1 = x.AA1
where rr.AppType = 200000 and rr.LinkID = 0 and x.ChartNumber is null
group by rr.ChartNumber, vv.InstitutionNumber, xx.AA1
";

        /// <summary>
        /// Gives each work row an ID above every current VH_Record RecordID. Example: with a max of
        /// 5000, zzCode 1, 2 and 3 become 5001, 5002 and 5003. Steps 8 to 11 insert rows under
        /// these IDs.
        /// </summary>
        const string SetLinkID_Step_5 = @"Update xc_Data_200000_Admission set AbstractID = zzCode + (select max(RecordID) from VH_Record) ";

        /// <summary>
        /// Work rows whose representative is an unlinked AppID 200000 record become their own
        /// admission: self-linked and typed 26041. Representatives taken from AppID 200001 fail the
        /// AppID test here and keep LinkID 0 for Step_7.
        /// </summary>
        const string SetLinkID_Step_6 =
            @"Update r
set LinkID = r.RecordID, AssessmentType = 26041, AppID = 200000
from VH_Record r 
    inner join xc_Data_200000_Admission a on r.RecordID = a.RecordID
where r.AppID = 200000 and r.LinkID = 0 
";

        /// <summary>
        /// Points every remaining unlinked AppType 200000 record outside AppID 200000 at its
        /// group's AbstractID, which has no VH_Record row yet. Representatives linked this way
        /// satisfy r.LinkID = a.AbstractID, the filter Steps 8 to 11 use to pick which groups need
        /// a new admission built.
        /// </summary>
        const string SetLinkID_Step_7 =
            @"Update r
set LinkID = a.AbstractID
from VH_Record r 
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID
    inner join xc_Data_200000_Admission a on r.ChartNumber = a.ChartNumber and v.InstitutionNumber = a.InstitutionNumber and aa.AA1 = a.AA1
where r.AppType = 200000 and r.AppID <> 200000 and r.LinkID = 0
";

        /// <summary>
        /// Creates the new admission record under the AbstractID, copying identity columns from the
        /// representative and fixing AppID 200000, AppLink 7026 and AssessmentType 26041. Groups
        /// resolved in Step_6 have LinkID equal to their own RecordID, so the where clause skips
        /// them.
        /// </summary>
        const string SetLinkID_Step_8 =
            @"
Insert into VH_Record([RecordID], [AppType], [AppID], [AppLink], [LinkID], [RegionID], [HospitalID], [PatientID], [ChartNumber], [VolumeID], [IsDelete], [ChartNumberT], [AssessmentType])
select [RecordID]= a.AbstractID, [AppType], [AppID] = 200000, [AppLink] = 7026, [LinkID] = a.AbstractID, [RegionID], [HospitalID], [PatientID], r.[ChartNumber], [VolumeID], [IsDelete], [ChartNumberT], 
    [AssessmentType] = 26041
from VH_Record r inner join xc_Data_200000_Admission a on r.RecordID = a.RecordID 
where r.LinkID = a.AbstractID 
";

        /// <summary>
        /// Builds the new admission's visit from the representative's visit. VisitDate and
        /// AdmitDate take the earliest AdmitDate over all records in the same chart, institution
        /// and AA1 group, falling back to the representative's own AdmitDate when the left join
        /// finds none. Discharge fields are set empty.
        /// </summary>
        const string SetLinkID_Step_9 =
            @"
Insert into VH_Visit([RecordID], [InstitutionNumber], [VisitDate], [VisitTime], [AdmitDate], [AdmitTime], [DischargeDate], [DischargeTime], [EncounterNumber], [EncounterSequence], [RegisterNumber], [SecondChartRegisterNumber], [MaternalNewbornChart], [MISCode], [VisitNurseArea], [AttendingPhysician], [ReferringProvider], [DiagnosisCode], [InterventionCode], [tAppType])
select [RecordID]= a.AbstractID, v.[InstitutionNumber], 
    [VisitDate] = isnull(z.minDate, v.[AdmitDate]), 
    [VisitTime] = [AdmitTime], 
    [AdmitDate] = isnull(z.minDate, v.[AdmitDate]), 
    [AdmitTime], [DischargeDate] = '', [DischargeTime] = '', [EncounterNumber], [EncounterSequence], [RegisterNumber], [SecondChartRegisterNumber], [MaternalNewbornChart], [MISCode], [VisitNurseArea], [AttendingPhysician], [ReferringProvider], [DiagnosisCode], [InterventionCode], [tAppType] = 200000
from VH_Visit v 
    inner join VH_Record r on r.RecordID = v.RecordID 
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID
    inner join xc_Data_200000_Admission a on r.RecordID = a.RecordID 
    left join (select x.ChartNumber, x.InstitutionNumber, x.AA1, min(i.Admitdate) minDate
            from VH_Visit i
                inner join VH_Record j on i.RecordID = j.RecordID 
                inner join CCRS_SecAA k on i.RecordID = k.RecordID
                inner join xc_Data_200000_Admission x on j.ChartNumber = x.ChartNumber and 
                    i.InstitutionNumber = x.InstitutionNumber and k.AA1 = x.AA1
            group by x.ChartNumber, x.InstitutionNumber, x.AA1) z
        on a.ChartNumber = z.ChartNumber and a.InstitutionNumber = z.InstitutionNumber and a.AA1 = z.AA1
where r.LinkID = a.AbstractID 
";

        /// <summary>
        /// Gives each new admission a status row with fixed status values and tAppType 200000.
        /// </summary>
        const string SetLinkID_Step_10 =
            @"
Insert into VH_Status([RecordID], [IsValid], [IsComplete], [IsFileCreate], [IsCorrect], [tAppType])
select [RecordID]= a.AbstractID, [IsValid] = 27081, [IsComplete] = 27085, [IsFileCreate] = 27090, [IsCorrect] = 27091, [tAppType] = 200000
from xc_Data_200000_Admission a 
    inner join VH_Record r on r.RecordID = a.RecordID 
where r.LinkID = a.AbstractID 
";

        /// <summary>
        /// Loops over those listed tables that exist and, for each, builds a dynamic INSERT ...
        /// SELECT copying every column except RecordID, W2Code, BatchYear and BatchPeriod from the
        /// representative's row into a new row keyed by AbstractID. Example: for a table with
        /// columns RecordID, AA1 and X it runs Insert into T(RecordID, [AA1], [X]) select
        /// a.AbstractID, [AA1], [X] from ... . A representative with no row in a table adds nothing
        /// for it. The print emits the generated statement as a server message.
        /// </summary>
        const string SetLinkID_Step_11 = @"
declare @TableName varchar(100)
declare @ColumnName varchar(100)
declare @sql varchar(max)
declare @from varchar(1000)
declare cur_tbl cursor for
    select TABLE_NAME from INFORMATION_SCHEMA.Tables 
    where TABLE_NAME in ('VH_Demographic', 'CCRS_SecA', 'CCRS_SecAA', 'CCRS_SecAB', 'CCRS_SecAC', 'CCRS_SecAD', 'CCRS_Signature', 'CCRS_Abstract')
    order by TABLE_NAME
open cur_tbl
fetch next from cur_tbl into @TableName
while(@@FETCH_STATUS = 0)
begin
    set @sql = ''
    set @from = ' from  ' + @TableName + ' r 
        inner join (select RecordID, AbstractID from xc_Data_200000_Admission) a on r.RecordID = a.RecordID 
        inner join VH_Record x on r.RecordID = x.RecordID
        where x.LinkID = a.AbstractID'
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
        /// Like Change_Assessment_L09, these four updates move records of one AssessmentType from a
        /// shared AppID to their own AppID and AppLink; each changes only rows matching both its
        /// AppID and AssessmentType.
        /// </summary>
        const string SetLinkID_Step_13 = @"Update VH_Record set AppID = 200006, AppLink = 7032 where AppID = 200005 and AssessmentType = 26044";
        const string SetLinkID_Step_14 = @"Update VH_Record set AppID = 200007, AppLink = 7033 where AppID = 200005 and AssessmentType = 26045";
        const string SetLinkID_Step_15 = @"Update VH_Record set AppID = 200010, AppLink = 7036 where AppID = 200009 and AssessmentType = 26050";
        const string SetLinkID_Step_16 = @"Update VH_Record set AppID = 200011, AppLink = 7037 where AppID = 200009 and AssessmentType = 26051";

        /// <summary>
        /// Sets IsCurrent = 1 on the AppType 200000 record(s) with the latest VisitDate in each
        /// LinkID group. Ties flag every tied record, and no record is reset to 0 here.
        /// </summary>
        const string SetLinkID_Step_17_IsCurrent =
            @"update r 
set IsCurrent = 1
from VH_Record r
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join
    (select LinkID, max(VisitDate) as maxDate
    from VH_Record a inner join VH_Visit b on a.RecordID = b.RecordID 
    where AppType = 200000
    group by LinkID) m on r.LinkID = m.LinkID and v.VisitDate = m.maxDate
where r.AppType = 200000
";

        /// <summary>
        /// Both CPI work tables are dropped when present so that Step_3 and Step_5 can recreate
        /// them with SELECT INTO.
        /// </summary>
        const string CreateCPI_Step_1 = @"if OBJECT_ID('xc_CPI_200000') > 0 exec('drop table xc_CPI_200000')";
        const string CreateCPI_Step_2 = @"if OBJECT_ID('xc_CPI_200000_ID') > 0 exec('drop table xc_CPI_200000_ID')";

        /// <summary>
        /// One row per ChartNumber among AppID 200000 and 200001 records lacking a PatientID,
        /// carrying the chart's latest AdmitDate. RegionID and HospitalID are fixed at 0. The
        /// Region, Hospital and Both variants below also split charts by those columns and keep
        /// their values.
        /// </summary>
        const string CreateCPI_Step_3 =
            @"
select ChartNumber, VisitDate = max(AdmitDate), RegionID = 0, HospitalID = 0 into xc_CPI_200000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppID in (200000, 200001) 
group by ChartNumber";

        const string CreateCPI_Step_3_Region =
            @"
select ChartNumber, VisitDate = max(AdmitDate), RegionID, HospitalID = 0 into xc_CPI_200000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppID in (200000, 200001) 
group by ChartNumber, RegionID";

        const string CreateCPI_Step_3_Hospital =
            @"
select ChartNumber, VisitDate = max(AdmitDate), RegionID = 0, HospitalID into xc_CPI_200000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppID in (200000, 200001) 
group by ChartNumber, HospitalID";

        const string CreateCPI_Step_3_Both =
            @"
select ChartNumber, RegionID, HospitalID, VisitDate = max(AdmitDate) into xc_CPI_200000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppID in (200000, 200001) 
group by ChartNumber, RegionID, HospitalID";

        /// <summary>
        /// Supports the ChartNumber join in Step_5.
        /// </summary>
        const string CreateCPI_Step_4 = @"Create index idx_xc_CPI_200000_ChartNumber on xc_CPI_200000(ChartNumber)";

        /// <summary>
        /// Picks, for each work row, the highest RecordID of the chart whose AdmitDate equals the
        /// row's VisitDate (the chart's latest AdmitDate). This MaxID is the record whose details
        /// seed the patient index, and SortOrder numbers the rows from 1 for ID assignment in
        /// Step_7.
        /// </summary>
        const string CreateCPI_Step_5 =
            @"
select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_200000_ID 
from (
    select r.ChartNumber, z.RegionID, z.HospitalID, MaxID = max(r.RecordID)
    from VH_Record r
        inner join VH_Visit v on r.RecordID = v.RecordID
        inner join xc_CPI_200000 z on r.ChartNumber = z.ChartNumber and z.VisitDate = v.Admitdate
    where PatientID is null and AppID in (200000, 200001) 
    group by r.ChartNumber, z.RegionID, z.HospitalID
) a
";

        /// <summary>
        /// Same as Step_5, but the record's RegionID must also equal the work row's, with null
        /// matching null.
        /// </summary>
        const string CreateCPI_Step_5_Region =
            @"
select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_200000_ID 
from (
    select r.ChartNumber, z.RegionID, z.HospitalID, MaxID = max(r.RecordID)
    from VH_Record r
        inner join VH_Visit v on r.RecordID = v.RecordID
        inner join xc_CPI_200000 z on r.ChartNumber = z.ChartNumber and (r.RegionID = z.RegionID or (r.RegionID is null and z.RegionID is null)) and z.VisitDate = v.Admitdate
    where PatientID is null and AppID in (200000, 200001) 
    group by r.ChartNumber, z.RegionID, z.HospitalID
) a
";

        /// <summary>
        /// Matches on HospitalID instead of RegionID; Execute uses this variant whenever
        /// useHospital is set, including when useRegion is also set.
        /// </summary>
        const string CreateCPI_Step_5_Hospital =
            @"
select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_200000_ID 
from (
    select r.ChartNumber, z.RegionID, z.HospitalID, MaxID = max(r.RecordID)
    from VH_Record r
        inner join VH_Visit v on r.RecordID = v.RecordID
        inner join xc_CPI_200000 z on r.ChartNumber = z.ChartNumber and (r.HospitalID = z.HospitalID or (r.HospitalID is null and z.HospitalID is null)) and z.VisitDate = v.Admitdate
    where PatientID is null and AppID in (200000, 200001) 
    group by r.ChartNumber, z.RegionID, z.HospitalID
) a
";

        /// <summary>
        /// Supports the joins on MaxID in Step_7.
        /// </summary>
        const string CreateCPI_Step_6 = @"Create index idx_xc_CPI_200000_ID_MaxID on xc_CPI_200000_ID(MaxID)";

        const string CreateCPI_Step_7 =
            @"declare @MaxID int
set @MaxID = isnull((select max(RecordID) from CPI_Record), 0)

insert into CPI_Record([RecordID], [IsDelete], [ChartNumber], RegionID, HospitalID, OtherSystemMRN)
select [RecordID] = z.SortOrder + @MaxID, [IsDelete] = 0, z.[ChartNumber], z.RegionID, z.HospitalID, a.OtherSystemMRN
from xc_CPI_200000_ID z
    left join CCRS_Abstract a on a.RecordID = z.MaxID

Insert into [dbo].[CPI_Demographic]([RecordID], [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], [BirthDateEstimated], [Gender], [ResidenceCode]) --[MaritalStatus], 
select [RecordID] = z.SortOrder + @MaxID, [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], 
    [BirthDateEstimated] = (select top 1 LU_BirthDateEstimated_cpi.RecordID from LU_Lookups LU_BirthDateEstimated_cpi where LU_BirthDateEstimated.ValidateDescription = LU_BirthDateEstimated_cpi.ValidateDescription and LU_BirthDateEstimated_cpi.LookUpID = 1110), 
    [Gender] = (select top 1 LU_Gender_cpi.RecordID from LU_Lookups LU_Gender_cpi where LU_Gender.ValidateCode = LU_Gender_cpi.ValidateCode and LU_Gender_cpi.LookUpID = 1113), 
    a.[ResidenceCode]
from VH_Demographic d
    inner join xc_CPI_200000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_Gender on d.Gender = LU_Gender.RecordID

    left join [dbo].[CCRS_SecAA] c on d.RecordID = c.RecordID
    left join LU_Lookups LU_BirthDateEstimated on c.BirthDateEstimated = LU_BirthDateEstimated.RecordID
    left join [dbo].[CCRS_Abstract] a on d.RecordID = a.RecordID

insert into CPI_Admin([RecordID], [HealthCareNumber], [HCNVersion], [HCNProvince])
select [RecordID] = z.SortOrder + @MaxID, [HealthCareNumber], [HCNVersion], 
    [HCNProvince] = (select top 1 LU_HCNProvince_cpi.RecordID from LU_Lookups LU_HCNProvince_cpi where LU_HCNProvince.ValidateCode = LU_HCNProvince_cpi.ValidateCode and LU_HCNProvince_cpi.LookUpID = 1204)
from VH_Demographic d
    inner join xc_CPI_200000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_HCNProvince on d.HCNProvince = LU_HCNProvince.RecordID

insert into CPI_Address(RecordID, Occurrence, AddressType, PostalCode)
select [RecordID] = z.SortOrder + @MaxID, 1, AddressType = 251, PostalCode
from VH_Demographic d
    inner join xc_CPI_200000_ID z on d.RecordID = z.MaxID
where len(PostalCode) > 0
";

        /// <summary>
        /// Gives every record without a PatientID the CPI row with the same ChartNumber.
        /// </summary>
        const string CreateCPI_Step_8 =
            @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
";

        /// <summary>
        /// A CPI row with RegionID 0 or null matches records in any region; otherwise its RegionID
        /// must equal the record's, with a null record region read as 0. Example: a CPI row with
        /// region 3 matches only region-3 records.
        /// </summary>
        const string CreateCPI_Step_8_Region =
            @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";

        /// <summary>
        /// Applies the same 0-matches-any rule to both HospitalID and RegionID.
        /// </summary>
        const string CreateCPI_Step_8_Hospital =
            @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
    and isnull(c.HospitalID, 0) in (0, isnull(VH_Record.HospitalID, 0))
    and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";

        /// <summary>
        /// Fills blank HCNProvince, Gender, BirthDate and PostalCode on follow-up AppType 200000
        /// records (AppID outside 200000 and 200001) from the demographic row of the record named
        /// by their LinkID. Null or 0 counts as blank for the numeric columns, and null or '' for
        /// the text columns.
        /// </summary>
        const string CreateCPI_Step_9 =
            @"
Update v
set HCNProvince = (case when isnull(v.HCNProvince, 0) = 0 then a.HCNProvince else v.HCNProvince end),
    Gender = (case when isnull(v.Gender, 0) = 0 then a.Gender else v.Gender end),
    BirthDate = (case when isnull(v.BirthDate, '') = '' then a.BirthDate else v.BirthDate end),
    PostalCode = (case when isnull(v.PostalCode, '') = '' then a.PostalCode else v.PostalCode end)
from VH_Demographic v
    inner join VH_Record r on v.RecordID = r.RecordID
    inner join VH_Demographic a on a.RecordID = r.LinkID
where r.AppType = 200000 and r.AppID not in (200000, 200001)
";

        /// <summary>
        /// Gives AppType 200000 records with no demographic row a copy of their linked record's
        /// row, when the linked record has one.
        /// </summary>
        const string VH_Demographic_Step_1 =
            @"
Insert into [dbo].[VH_Demographic]([RecordID], [DeathIndicator], [HealthCareNumber], [HCNVersion], [HCNProvince], [Gender], [BirthDate], [PostalCode], [MaidenName], [LastName], [MiddleName], [FirstName], [tAppType])
select r.[RecordID], ad.[DeathIndicator], ad.[HealthCareNumber], ad.[HCNVersion], ad.[HCNProvince], ad.[Gender], ad.[BirthDate], ad.[PostalCode], ad.[MaidenName], ad.[LastName], ad.[MiddleName], ad.[FirstName], [tAppType] = r.AppType
from VH_Record r 
    left join VH_Demographic d on r.RecordID = d.RecordID
    inner join VH_Record a on r.LinkID = a.RecordID 
    inner join VH_Demographic ad on a.RecordID = ad.RecordID
where r.AppType = 200000 and d.RecordID is null
";

        /// <summary>
        /// Fills blank demographic fields from the patient index: names and birth date from
        /// CPI_Demographic, health card fields from CPI_Admin, and postal code from address
        /// occurrence 1. Gender and HCNProvince are mapped back by ValidateCode to LookUpID 200120
        /// or 200132 entries valid on getdate(). len(null) is null, so a null field counts as
        /// blank; HCNProvince is kept only when it is positive. Rows whose patient has neither a
        /// CPI_Demographic nor a CPI_Admin row are skipped.
        /// </summary>
        const string VH_Demographic_Step_2 =
            @"update d
set [HealthCareNumber] = (case when len(d.[HealthCareNumber]) > 0 then d.[HealthCareNumber] else a.[HealthCareNumber] end), 
    [HCNVersion] = (case when len(d.[HCNVersion]) > 0 then d.[HCNVersion] else a.[HCNVersion] end), 
    [HCNProvince] = (case when d.[HCNProvince] > 0 then d.[HCNProvince] else (select top 1 lu.RecordID from LU_LookUps lu where lu.LookUpID = 200132 and lu.ValidateCode = LU_HCNProvince_cpi.ValidateCode and getdate() between lu.validfrom and lu.validto) end), 
    [Gender] = (case when len(d.[Gender]) > 0 then d.[Gender] else (select top 1 lg.RecordID from LU_LookUps lg where lg.LookUpID = 200120 and lg.ValidateCode = LU_Gender_cpi.ValidateCode and getdate() between lg.validfrom and lg.validto) end), 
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
where r.AppType = 200000 and (ad.RecordID is not null or a.RecordID is not null)


";

        /// <summary>
        /// Records still lacking a demographic row after Step_1 get one built wholly from the
        /// patient index, with DeathIndicator 0. Any missing CPI part leaves its columns null
        /// through the left joins.
        /// </summary>
        const string VH_Demographic_Step_3 =
            @"
Insert into [dbo].[VH_Demographic]([RecordID], [DeathIndicator], [HealthCareNumber], [HCNVersion], [HCNProvince], [Gender], [BirthDate], [PostalCode], [MaidenName], [LastName], [MiddleName], [FirstName], [tAppType])
select r.[RecordID], 
    [DeathIndicator] = 0,  
    a.[HealthCareNumber], a.[HCNVersion], 
    [HCNProvince] = (select top 1 lu.RecordID from LU_LookUps lu where lu.LookUpID = 200132 and lu.ValidateCode = LU_HCNProvince_cpi.ValidateCode and getdate() between lu.validfrom and lu.validto), 
    [Gender] = (select top 1 lg.RecordID from LU_LookUps lg where lg.LookUpID = 200120 and lg.ValidateCode = LU_Gender_cpi.ValidateCode and getdate() between lg.validfrom and lg.validto),  
    ad.[BirthDate], loc.[PostalCode], ad.[MaidenName], ad.[LastName], ad.[MiddleName], ad.[FirstName], [tAppType] = r.AppType
from VH_Record r 
    left join VH_Demographic d on r.RecordID = d.RecordID
    inner join CPI_Record p on r.PatientID = p.RecordID
    left join CPI_Demographic ad on p.RecordID = ad.RecordID
    left join LU_LookUps LU_Gender_cpi on ad.[Gender] = LU_Gender_cpi.RecordID
    left join CPI_Admin a on p.RecordID = a.RecordID
    left join LU_LookUps LU_HCNProvince_cpi on a.HCNProvince = LU_HCNProvince_cpi.RecordID
    left join CPI_Address loc on p.RecordID = loc.RecordID and loc.Occurrence = 1
where r.AppType = 200000 and d.RecordID is null
";

        /// <summary>
        /// Copies RegisterNumber from the linked AppID 200000 record's visit to follow-up visits
        /// that have none, but only where both AdmitDates are equal.
        /// </summary>
        const string CopyRegisterNumber =
            @"update v
set RegisterNumber = a.RegisterNumber
-- select a.RegisterNumber , v.*
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
inner join
(select v.*
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where r.appid = 200000 and registernumber > 0
) a on r.linkid = a.RecordID and v.admitdate = a.admitdate
where r.apptype = 200000 and r.appid <> 200000 and v.registernumber is null
";

        /// <summary>
        /// Sets A3 to the visit's VisitDate where A3 is null, for AppID 200003 through 200008
        /// inclusive.
        /// </summary>
        const string A3_Update =
            @"
Update a
set A3 = v.VisitDate
from CCRS_SecA a
    inner join VH_Record r on a.RecordID = r.RecordID 
    inner join VH_Visit v on a.RecordID = v.RecordID
where A3 is null and r.AppID between 200003 and 200008
";

        /// <summary>
        /// Records in that AppID range with no CCRS_SecA row get one holding only RecordID and A3.
        /// </summary>
        const string A3_Insert =
            @"
insert into CCRS_SecA(RecordID, A3)
select v.RecordID, A3 = v.VisitDate
from VH_Record r 
    inner join VH_Visit v on r.RecordID = v.RecordID
	left join CCRS_SecA a on a.RecordID = r.RecordID 
where a.RecordID is null and r.AppID between 200003 and 200008
";

        /// <summary>
        /// Runs every statement on conn in a fixed order, passing 3600 as the second argument to
        /// each ExecuteCommand call. No transaction is opened here, so if a call throws, the
        /// statements after it are not run.
        /// </summary>
        public static void Execute(ConnectionInfo conn, bool useRegion, bool useHospital)
        {
            conn.ExecuteCommand(Change_Assessment_L0A, 3600);
            conn.ExecuteCommand(Change_Assessment_L09, 3600);

            conn.ExecuteCommand(SetLinkID_Step_1, 3600);
            conn.ExecuteCommand(SetLinkID_Step_2, 3600);
            conn.ExecuteCommand(SetLinkID_Step_3, 3600);
            // Reentry must run first: it creates the work table, and Step_4_Other appends only
            // groups Reentry did not already add.
            conn.ExecuteCommand(SetLinkID_Step_4_Reentry, 3600);
            conn.ExecuteCommand(SetLinkID_Step_4_Other, 3600);
            conn.ExecuteCommand(SetLinkID_Step_5, 3600);
            conn.ExecuteCommand(SetLinkID_Step_6, 3600);
            // This rerun links followers to the admissions Step_6 has just self-linked, before
            // Step_7 assigns AbstractIDs to whatever remains.
            conn.ExecuteCommand(SetLinkID_Step_2, 3600);
            conn.ExecuteCommand(SetLinkID_Step_7, 3600);
            conn.ExecuteCommand(SetLinkID_Step_8, 3600);
            conn.ExecuteCommand(SetLinkID_Step_9, 3600);
            conn.ExecuteCommand(SetLinkID_Step_10, 3600);
            conn.ExecuteCommand(SetLinkID_Step_11, 3600);
            // Final rerun, after Step_11 has copied CCRS_SecAA rows to the new admissions, so that
            // remaining records can match them on AA1.
            conn.ExecuteCommand(SetLinkID_Step_2, 3600);
            conn.ExecuteCommand(SetLinkID_Step_13, 3600);
            conn.ExecuteCommand(SetLinkID_Step_14, 3600);
            conn.ExecuteCommand(SetLinkID_Step_15, 3600);
            conn.ExecuteCommand(SetLinkID_Step_16, 3600);

            conn.ExecuteCommand(SetLinkID_Step_17_IsCurrent, 3600);

            conn.ExecuteCommand(CreateCPI_Step_1, 3600);
            conn.ExecuteCommand(CreateCPI_Step_2, 3600);
            // Both flags select the Both variant here, but the Step_5 and Step_8 choices below
            // fall to the Hospital variants whenever useHospital is set.
            if (useHospital & useRegion)
                conn.ExecuteCommand(CreateCPI_Step_3_Both, 3600);
            else if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_3_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_3_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_3, 3600);
            conn.ExecuteCommand(CreateCPI_Step_4, 3600);
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_5_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_5_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_5, 3600);
            conn.ExecuteCommand(CreateCPI_Step_6, 3600);
            // Step_7 reads xc_CPI_200000_ID from Step_5 and must run before Step_8, which matches
            // records to the CPI rows it creates.
            conn.ExecuteCommand(CreateCPI_Step_7, 3600);
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_8_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_8_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_8, 3600);
            conn.ExecuteCommand(CreateCPI_Step_9, 3600);

            // Order matters: copies from linked records come first, then CPI back-fill of blanks,
            // then whole rows from CPI for records that still have none.
            conn.ExecuteCommand(VH_Demographic_Step_1, 3600);
            conn.ExecuteCommand(VH_Demographic_Step_2, 3600);
            conn.ExecuteCommand(VH_Demographic_Step_3, 3600);

            conn.ExecuteCommand(CopyRegisterNumber, 3600);

            conn.ExecuteCommand(A3_Update, 3600);
            conn.ExecuteCommand(A3_Insert, 3600);
        }
    }
}
