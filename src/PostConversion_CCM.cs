/*
 * Runs a fixed sequence of T-SQL batches through the given connection to finish converting data
 * for application type 400000. It normalizes chart numbers and dates in the staging table, creates
 * patient index (CPI) records for visit records that have no PatientID yet and links them, and
 * copies names, health card and payment fields into the CPI, VH and CC tables. It then computes
 * ages and day counts, resolves cancer stage and morphology codes against lookups (adding
 * placeholder lookup rows for codes that are still unmatched), and sets completeness and status
 * flags. All SQL lives in private string constants, and Execute is the only public method. The
 * batches share state only through database tables, including scratch tables that one step builds
 * and a later step reads, so the call order in Execute matters.
 */
using System;


namespace DBConversion
{
    /// <summary>
    /// Holds no fields other than SQL text constants, so each run acts on whatever the database
    /// holds at that moment. The insert batches that left-join their target table and keep only
    /// rows where the target is null skip rows that already exist. The update batches overwrite
    /// their columns on every run.
    /// </summary>
    public static class PostConversion_CCM
    {
        /// <summary>
        /// Passes every ChartNumber in the staging table xc_Data_499999 through the database
        /// function dbo.xc_recode_0006. There is no where clause, so each row is rewritten. This
        /// runs first because every later join from xc_Data_499999 to CPI_Record or VH_Record
        /// matches on ChartNumber.
        /// </summary>
        private const string RemoveLeadingZero_ChartNumber = @"update xc_Data_499999 set ChartNumber = dbo.xc_recode_0006(ChartNumber)";
        /// <summary>
        /// Rewrites BirthDate as text in SQL Server style 111 (yyyy/mm/dd) wherever isdate accepts
        /// the value. For example, '03/15/1960' under a month-first session setting becomes
        /// '1960/03/15'. Values that isdate rejects are left exactly as they were.
        /// </summary>
        private const string FormatBirthDate = @"update xc_Data_499999 set BirthDate = convert(varchar(50), cast(BirthDate as datetime), 111) where isdate(BirthDate) = 1";
        /// <summary>
        /// Applies the same style 111 conversion to DeathDate. The later demographic steps test
        /// isdate(x.DeathDate) again before they copy a death date or set a death indicator, so
        /// values left unconverted here are not copied.
        /// </summary>
        private const string FormatDeathDate = @"update xc_Data_499999 set DeathDate = convert(varchar(50), cast(DeathDate as datetime), 111) where isdate(DeathDate) = 1";

        /// <summary>
        /// Removes the scratch table left by an earlier run, because the select ... into in step 3
        /// fails when its target already exists. OBJECT_ID returns null for a missing table, and
        /// null &gt; 0 is not true, so nothing is dropped on a first run.
        /// </summary>
        private const string CreateCPI_Step_1 = @"if OBJECT_ID('xc_CPI_400000') > 0 exec('drop table xc_CPI_400000')";

        /// <summary>
        /// Does the same for the numbered scratch table that step 5 creates with select ... into.
        /// </summary>
        private const string CreateCPI_Step_2 = @"if OBJECT_ID('xc_CPI_400000_ID') > 0 exec('drop table xc_CPI_400000_ID')";

        /// <summary>
        /// Builds one row per ChartNumber from VH_Record rows with AppType 400000 that have no
        /// PatientID yet, keeping the latest VisitDate across their visits. RegionID and HospitalID
        /// are written as 0, so a chart seen in several regions or hospitals collapses to one row.
        /// Example: chart A with visits on two dates at two hospitals yields a single row carrying
        /// the later date.
        /// </summary>
        private const string CreateCPI_Step_3 = @"select ChartNumber, RegionID = 0, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_400000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 400000 
group by ChartNumber";

        /// <summary>
        /// Region variant. It groups by ChartNumber and RegionID, so one chart number in two
        /// regions yields two rows and later two CPI records. HospitalID stays 0.
        /// </summary>
        private const string CreateCPI_Step_3_Region = @"select ChartNumber, RegionID, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_400000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 400000 
group by ChartNumber, RegionID";

        /// <summary>
        /// Hospital variant. It produces one row per ChartNumber and HospitalID, with RegionID
        /// fixed at 0. Execute uses it only when useHospital is true and useRegion is false.
        /// </summary>
        private const string CreateCPI_Step_3_Hospital = @"select ChartNumber, RegionID = 0, HospitalID, VisitDate = max(VisitDate) into xc_CPI_400000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 400000 
group by ChartNumber, HospitalID";

        /// <summary>
        /// Variant used when both flags are set. It produces one row per distinct combination of
        /// chart, region and hospital, each carrying the latest VisitDate for that combination.
        /// </summary>
        private const string CreateCPI_Step_3_Both = @"select ChartNumber, RegionID, HospitalID, VisitDate = max(VisitDate) into xc_CPI_400000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 400000 
group by ChartNumber, RegionID, HospitalID";

        /// <summary>
        /// Indexes ChartNumber so that the join back to VH_Record in step 5 does not scan the
        /// scratch table for each record.
        /// </summary>
        private const string CreateCPI_Step_4 = @"Create index idx_xc_CPI_400000_ChartNumber on xc_CPI_400000(ChartNumber)";

        /// <summary>
        /// For each scratch row, takes the highest RecordID (MaxID) among unlinked 400000 records
        /// with the same chart number that have a visit on the stored latest VisitDate. The rows
        /// are then numbered 1, 2, 3… in SortOrder, which step 7 uses as the offset for new CPI
        /// ids. This variant compares only ChartNumber and runs when neither flag is set, which is
        /// the case where step 3 wrote 0 for region and hospital.
        /// </summary>
        private const string CreateCPI_Step_5 = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_400000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_400000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 400000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Region variant. It also requires the record's RegionID to equal the scratch row's
        /// RegionID, treating two nulls as equal, so each chart-and-region row gets its own MaxID.
        /// Execute uses it when useRegion is set and useHospital is not.
        /// </summary>
        private const string CreateCPI_Step_5_Region = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_400000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_400000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.RegionID = r.RegionID or (z.RegionID is null and r.RegionID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 400000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Hospital variant. It matches HospitalID with the same null-safe test. Execute chooses it
        /// whenever useHospital is true, including when useRegion is also true, and in that case
        /// RegionID is carried through but not compared in the join.
        /// </summary>
        private const string CreateCPI_Step_5_Hospital = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_400000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_400000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.HospitalID = r.HospitalID or (z.HospitalID is null and r.HospitalID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 400000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";


        /// <summary>
        /// Indexes MaxID in the numbered scratch table.
        /// </summary>
        private const string CreateCPI_Step_6 = @"Create index idx_xc_CPI_400000_ID_MaxID on xc_CPI_400000_ID(MaxID)";

        /// <summary>
        /// Appends one CPI_Record per numbered scratch row. RecordID is SortOrder plus the current
        /// maximum CPI_Record id, or plus 0 when the table is empty. IsDelete is set to 0, and
        /// region, hospital and chart number are copied from the scratch row. Example: an existing
        /// maximum of 1200 and three scratch rows give new ids 1201, 1202 and 1203.
        /// </summary>
        private const string CreateCPI_Step_7 = @"
declare @MaxID int
set @MaxID = isnull((select max(RecordID) from CPI_Record), 0)

insert into CPI_Record([RecordID], [IsDelete], RegionID, HospitalID, [ChartNumber])
select [RecordID] = SortOrder + @MaxID, [IsDelete] = 0, RegionID, HospitalID, [ChartNumber]
from xc_CPI_400000_ID
/*
Insert into [dbo].[CPI_Demographic]([RecordID], [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], [Gender], [ResidenceCode])
select [RecordID] = z.SortOrder + @MaxID, [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], 
    [Gender] = (select top 1 LU_Gender_cpi.RecordID from LU_Lookups LU_Gender_cpi where LU_Gender.ValidateDescription = LU_Gender_cpi.ValidateDescription and LU_Gender_cpi.LookUpID = 1113), 
    c.[ResidenceCode]
from VH_Demographic d
    inner join xc_CPI_400000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_Gender on d.Gender = LU_Gender.RecordID
    left join [dbo].[CC_Demographic] c on d.RecordID = c.RecordID

insert into CPI_Admin([RecordID], [HealthCareNumber], [HCNVersion], [HCNProvince])
select [RecordID] = z.SortOrder + @MaxID, [HealthCareNumber], [HCNVersion], 
    [HCNProvince] = (select top 1 LU_HCNProvince_cpi.RecordID from LU_Lookups LU_HCNProvince_cpi where LU_HCNProvince.ValidateCode = LU_HCNProvince_cpi.ValidateCode and LU_HCNProvince_cpi.LookUpID = 1204)
from VH_Demographic d
    inner join xc_CPI_400000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_HCNProvince on d.HCNProvince = LU_HCNProvince.RecordID


insert into CPI_Address(RecordID, Occurrence, AddressType, PostalCode) --, Province, Country
select [RecordID] = z.SortOrder + @MaxID, 1, AddressType = 251, PostalCode
from VH_Demographic d
    inner join xc_CPI_400000_ID z on d.RecordID = z.MaxID
    left join CC_Demographic g on d.RecordID = g.RecordID
where len(PostalCode) > 0
*/
";

        /// <summary>
        /// Sets PatientID on each VH_Record that is still unlinked to the id of a CPI_Record with
        /// the same ChartNumber. This plain variant compares neither region nor hospital, and it
        /// has no AppType filter.
        /// </summary>
        private const string CreateCPI_Step_8 = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
";

        /// <summary>
        /// Region variant. A CPI_Record matches when its RegionID, with null read as 0, is either 0
        /// or equal to the record's RegionID, also with null read as 0. Example: a CPI row in
        /// region 0 matches records in any region, while a CPI row in region 5 matches only records
        /// in region 5.
        /// </summary>
        private const string CreateCPI_Step_8_Region = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";

        /// <summary>
        /// Hospital variant. It applies the same zero-or-equal test to both HospitalID and
        /// RegionID. Example: a CPI row with hospital 3 and region 0 matches an unlinked record at
        /// hospital 3 in any region, but not a record at hospital 4.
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
        /// Overwrites names, birth date and gender in CPI_Demographic, and overwrites
        /// DeathIndicator (set to 26) and DeathDate when the staged death date passes isdate. It
        /// then overwrites the health card number, version and province in CPI_Admin. For each
        /// chart, only the staging row with the highest RecordID is used, and only when its
        /// InstitutionNumber maps to an Inst_Lookup row whose FilterLink is '400000'. If the
        /// highest row belongs to another institution, the chart is not updated. Gender and
        /// province become ids from lu_lookups lists 1113 and 1204 that are valid today. When no
        /// lookup matches, the column becomes null.
        /// </summary>
        private const string UpdateNames_CPI = @"update d
set [MaidenName] = x.[MaidenName], 
    [LastName] = x.[LastName], 
    [MiddleName] = x.[MiddleName], 
    [FirstName] = x.[FirstName],
    DeathIndicator = (case when isdate(x.DeathDate) = 1 then 26 else d.DeathIndicator end), 
    DeathDate = (case when isdate(x.DeathDate) = 1 then x.DeathDate else d.DeathDate end), 
    Gender = (select top 1 z.RecordID from lu_lookups z where lookupid = 1113 and ValidateCode = x.Gender and getdate() between ValidFrom and ValidTo),
    BirthDate = x.BirthDate
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, max(recordid) maxid from xc_Data_499999 group by chartnumber) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    inner join CPI_Demographic d on r.RecordID = d.RecordID
where h.FilterLink = '400000' --and isnull(r.HospitalID, 0) = 0 and isnull(r.RegionID, 0) = 0

update d
set HealthCareNumber = x.HealthCareNumber, 
    HCNVersion = x.HCNVersion, 
    HCNProvince = (select top 1 z.RecordID from lu_lookups z where lookupid = 1204 and ValidateCode = x.HCNProvince and getdate() between ValidFrom and ValidTo)
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, max(recordid) maxid from xc_Data_499999 group by chartnumber) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    inner join CPI_Admin d on r.RecordID = d.RecordID
where h.FilterLink = '400000' --and isnull(r.HospitalID, 0) = 0 and isnull(r.RegionID, 0) = 0
";

        /// <summary>
        /// Hospital variant. The subquery chooses the latest staging row per chart and per hospital
        /// (null read as 0), considering only FilterLink '400000' institutions. A CPI_Record is
        /// updated only when its HospitalID and RegionID are each 0 or equal to those of the
        /// staging row's institution. Example: a chart seen at hospitals 3 and 4 yields two
        /// candidate rows, and a CPI record with hospital 3 is matched only by the row from
        /// hospital 3.
        /// </summary>
        private const string UpdateNames_CPI_hospital = @"update d
set [MaidenName] = x.[MaidenName], 
    [LastName] = x.[LastName], 
    [MiddleName] = x.[MiddleName], 
    [FirstName] = x.[FirstName],
    DeathIndicator = (case when isdate(x.DeathDate) = 1 then 26 else d.DeathIndicator end), 
    DeathDate = (case when isdate(x.DeathDate) = 1 then x.DeathDate else d.DeathDate end), 
    Gender = (select top 1 z.RecordID from lu_lookups z where lookupid = 1113 and ValidateCode = x.Gender and getdate() between ValidFrom and ValidTo),
    BirthDate = x.BirthDate
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, isnull(b.HospitalID, 0) hospitalID, max(a.recordid) maxid from xc_Data_499999 a
                    inner join Inst_Lookup b on b.ValidateCode = a.InstitutionNumber where b.FilterLink = '400000'
                    group by chartnumber, isnull(b.HospitalID, 0)) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    inner join CPI_Demographic d on r.RecordID = d.RecordID
where h.FilterLink = '400000' and isnull(r.HospitalID, 0) in (0, isnull(h.HospitalID, 0)) and isnull(r.RegionID, 0) in (0, isnull(h.RegionID, 0))

update d
set HealthCareNumber = x.HealthCareNumber, 
    HCNVersion = x.HCNVersion, 
    HCNProvince = (select top 1 z.RecordID from lu_lookups z where lookupid = 1204 and ValidateCode = x.HCNProvince and getdate() between ValidFrom and ValidTo)
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, isnull(b.HospitalID, 0) hospitalID, max(a.recordid) maxid from xc_Data_499999 a
                    inner join Inst_Lookup b on b.ValidateCode = a.InstitutionNumber where b.FilterLink = '400000'
                    group by chartnumber, isnull(b.HospitalID, 0)) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    inner join CPI_Admin d on r.RecordID = d.RecordID
where h.FilterLink = '400000' and isnull(r.HospitalID, 0) in (0, isnull(h.HospitalID, 0)) and isnull(r.RegionID, 0) in (0, isnull(h.RegionID, 0))
";

        /// <summary>
        /// Region variant. The subquery still takes the latest row per chart and hospital, but the
        /// outer filter compares only RegionID, using the zero-or-equal rule.
        /// </summary>
        private const string UpdateNames_CPI_region = @"update d
set [MaidenName] = x.[MaidenName], 
    [LastName] = x.[LastName], 
    [MiddleName] = x.[MiddleName], 
    [FirstName] = x.[FirstName],
    DeathIndicator = (case when isdate(x.DeathDate) = 1 then 26 else d.DeathIndicator end), 
    DeathDate = (case when isdate(x.DeathDate) = 1 then x.DeathDate else d.DeathDate end), 
    Gender = (select top 1 z.RecordID from lu_lookups z where lookupid = 1113 and ValidateCode = x.Gender and getdate() between ValidFrom and ValidTo),
    BirthDate = x.BirthDate
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, isnull(b.HospitalID, 0) hospitalID, max(a.recordid) maxid from xc_Data_499999 a
                    inner join Inst_Lookup b on b.ValidateCode = a.InstitutionNumber where b.FilterLink = '400000'
                    group by chartnumber, isnull(b.HospitalID, 0)) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    inner join CPI_Demographic d on r.RecordID = d.RecordID
where h.FilterLink = '400000' and isnull(r.RegionID, 0) in (0, isnull(h.RegionID, 0))

update d
set HealthCareNumber = x.HealthCareNumber, 
    HCNVersion = x.HCNVersion, 
    HCNProvince = (select top 1 z.RecordID from lu_lookups z where lookupid = 1204 and ValidateCode = x.HCNProvince and getdate() between ValidFrom and ValidTo)
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, isnull(b.HospitalID, 0) hospitalID, max(a.recordid) maxid from xc_Data_499999 a
                    inner join Inst_Lookup b on b.ValidateCode = a.InstitutionNumber where b.FilterLink = '400000'
                    group by chartnumber, isnull(b.HospitalID, 0)) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    inner join CPI_Admin d on r.RecordID = d.RecordID
where h.FilterLink = '400000' and isnull(r.RegionID, 0) in (0, isnull(h.RegionID, 0))
";

        /// <summary>
        /// Inserts CPI_Demographic and CPI_Admin rows for CPI records that lack them, using the
        /// same latest-row-per-chart and FilterLink '400000' rules as UpdateNames_CPI. The
        /// left-joined d is the missing row, so d.DeathIndicator and d.DeathDate are null. As a
        /// result, DeathIndicator is 26 when the staged death date is valid and null otherwise.
        /// Because this runs after the update step, rows inserted here are not also updated in the
        /// same run.
        /// </summary>
        private const string AddDemographic_CPI = @"insert into CPI_Demographic(RecordID, MaidenName, LastName, MiddleName, FirstName, DeathIndicator, DeathDate, Gender, BirthDate)
select r.RecordID,
    [MaidenName] = x.[MaidenName], 
    [LastName] = x.[LastName], 
    [MiddleName] = x.[MiddleName], 
    [FirstName] = x.[FirstName],
    DeathIndicator = (case when isdate(x.DeathDate) = 1 then 26 else d.DeathIndicator end), 
    DeathDate = (case when isdate(x.DeathDate) = 1 then x.DeathDate else d.DeathDate end), 
    Gender = (select top 1 z.RecordID from lu_lookups z where lookupid = 1113 and ValidateCode = x.Gender and getdate() between ValidFrom and ValidTo),
    BirthDate = x.BirthDate
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, max(recordid) maxid from xc_Data_499999 group by chartnumber) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    left join CPI_Demographic d on r.RecordID = d.RecordID
where d.RecordID is null and h.FilterLink = '400000' --and isnull(r.HospitalID, 0) in (0, isnull(h.HospitalID, 0)) and d.RecordID is null

insert into CPI_Admin(RecordID, HealthCareNumber, HCNVersion, HCNProvince)
select r.RecordID,
    HealthCareNumber = x.HealthCareNumber, 
    HCNVersion = x.HCNVersion, 
    HCNProvince = (select top 1 z.RecordID from lu_lookups z where lookupid = 1204 and ValidateCode = x.HCNProvince and getdate() between ValidFrom and ValidTo) 
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, max(recordid) maxid from xc_Data_499999 group by chartnumber) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    left join CPI_Admin d on r.RecordID = d.RecordID
where d.RecordID is null and h.FilterLink = '400000' --and isnull(r.HospitalID, 0) = 0 and isnull(r.RegionID, 0) = 0
";

        /// <summary>
        /// Hospital variant. Unlike the hospital update, the subquery takes the latest row per
        /// chart and hospital across all institutions. The outer query then keeps only FilterLink
        /// '400000' institutions whose hospital and region pass the zero-or-equal test against the
        /// CPI record.
        /// </summary>
        private const string AddDemographic_CPI_hospital = @"insert into CPI_Demographic(RecordID, MaidenName, LastName, MiddleName, FirstName, DeathIndicator, DeathDate, Gender, BirthDate)
select r.RecordID,
    [MaidenName] = x.[MaidenName], 
    [LastName] = x.[LastName], 
    [MiddleName] = x.[MiddleName], 
    [FirstName] = x.[FirstName],
    DeathIndicator = (case when isdate(x.DeathDate) = 1 then 26 else d.DeathIndicator end), 
    DeathDate = (case when isdate(x.DeathDate) = 1 then x.DeathDate else d.DeathDate end), 
    Gender = (select top 1 z.RecordID from lu_lookups z where lookupid = 1113 and ValidateCode = x.Gender and getdate() between ValidFrom and ValidTo),
    BirthDate = x.BirthDate
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, isnull(b.HospitalID, 0) hospitalID, max(a.recordid) maxid from xc_Data_499999 a
                    inner join Inst_Lookup b on b.ValidateCode = a.InstitutionNumber
                    group by chartnumber, isnull(b.HospitalID, 0)) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    left join CPI_Demographic d on r.RecordID = d.RecordID
where h.FilterLink = '400000' and isnull(r.HospitalID, 0) in (0, isnull(h.HospitalID, 0)) and isnull(r.RegionID, 0) in (0, isnull(h.RegionID, 0)) and d.RecordID is null

insert into CPI_Admin(RecordID, HealthCareNumber, HCNVersion, HCNProvince)
select r.RecordID,
    HealthCareNumber = x.HealthCareNumber, 
    HCNVersion = x.HCNVersion, 
    HCNProvince = (select top 1 z.RecordID from lu_lookups z where lookupid = 1204 and ValidateCode = x.HCNProvince and getdate() between ValidFrom and ValidTo) 
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, isnull(b.HospitalID, 0) hospitalID, max(a.recordid) maxid from xc_Data_499999 a
                    inner join Inst_Lookup b on b.ValidateCode = a.InstitutionNumber
                    group by chartnumber, isnull(b.HospitalID, 0)) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    left join CPI_Admin d on r.RecordID = d.RecordID
where h.FilterLink = '400000' and isnull(r.HospitalID, 0) in (0, isnull(h.HospitalID, 0)) and isnull(r.RegionID, 0) in (0, isnull(h.RegionID, 0)) and d.RecordID is null
";

        /// <summary>
        /// Region variant. The subquery groups by chart and RegionID, exposing that column under
        /// the alias hospitalID, but the join to it uses only ChartNumber and maxid. The outer
        /// filter compares only RegionID.
        /// </summary>
        private const string AddDemographic_CPI_region = @"insert into CPI_Demographic(RecordID, MaidenName, LastName, MiddleName, FirstName, DeathIndicator, DeathDate, Gender, BirthDate)
select r.RecordID,
    [MaidenName] = x.[MaidenName], 
    [LastName] = x.[LastName], 
    [MiddleName] = x.[MiddleName], 
    [FirstName] = x.[FirstName],
    DeathIndicator = (case when isdate(x.DeathDate) = 1 then 26 else d.DeathIndicator end), 
    DeathDate = (case when isdate(x.DeathDate) = 1 then x.DeathDate else d.DeathDate end), 
    Gender = (select top 1 z.RecordID from lu_lookups z where lookupid = 1113 and ValidateCode = x.Gender and getdate() between ValidFrom and ValidTo),
    BirthDate = x.BirthDate
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, isnull(b.RegionID, 0) hospitalID, max(a.recordid) maxid from xc_Data_499999 a
                    inner join Inst_Lookup b on b.ValidateCode = a.InstitutionNumber
                    group by chartnumber, isnull(b.RegionID, 0)) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    left join CPI_Demographic d on r.RecordID = d.RecordID
where h.FilterLink = '400000' and isnull(r.RegionID, 0) in (0, isnull(h.RegionID, 0)) and d.RecordID is null

insert into CPI_Admin(RecordID, HealthCareNumber, HCNVersion, HCNProvince)
select r.RecordID,
    HealthCareNumber = x.HealthCareNumber, 
    HCNVersion = x.HCNVersion, 
    HCNProvince = (select top 1 z.RecordID from lu_lookups z where lookupid = 1204 and ValidateCode = x.HCNProvince and getdate() between ValidFrom and ValidTo) 
from CPI_Record r 
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber  
    inner join (select chartnumber, isnull(b.RegionID, 0) hospitalID, max(a.recordid) maxid from xc_Data_499999 a
                    inner join Inst_Lookup b on b.ValidateCode = a.InstitutionNumber
                    group by chartnumber, isnull(b.RegionID, 0)) dup on x.chartnumber = dup.ChartNumber and x.RecordID = dup.maxid 
    inner join Inst_Lookup h on h.ValidateCode = x.InstitutionNumber
    left join CPI_Admin d on r.RecordID = d.RecordID
where h.FilterLink = '400000' and isnull(r.RegionID, 0) in (0, isnull(h.RegionID, 0)) and d.RecordID is null
";

        /// <summary>
        /// Overwrites VH_Demographic for every AppType 400000 record from staging rows with the
        /// same ChartNumber whose InstitutionNumber equals the ValidateCode of the visit's
        /// institution. Unlike the CPI steps, any such staging row qualifies, not just the latest
        /// one. A valid death date sets DeathIndicator to 22011. Province and gender use the first
        /// matching entries in lookup lists 400117 and 400106, with no check on validity dates.
        /// </summary>
        private const string UpdateNames_CCM = @"update d
set [MaidenName] = x.[MaidenName], 
    [LastName] = x.[LastName], 
    [MiddleName] = x.[MiddleName], 
    [FirstName] = x.[FirstName],
    DeathIndicator = (case when isdate(x.DeathDate) = 1 then 22011 else d.DeathIndicator end), 
    HealthCareNumber = x.HealthCareNumber, 
    HCNVersion = x.HCNVersion, 
    HCNProvince = (select top 1 z.RecordID from lu_lookups z where lookupid = 400117 and ValidateCode = x.HCNProvince), 
    Gender = (select top 1 z.RecordID from lu_lookups z where lookupid = 400106 and ValidateCode = x.Gender),
    BirthDate = x.BirthDate
from VH_Record r 
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join Inst_Lookup h on v.InstitutionNumber = h.RecordID
    inner join VH_Demographic d on r.RecordID = d.RecordID
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber and h.ValidateCode = x.InstitutionNumber
where r.AppType = 400000
";

        /// <summary>
        /// Inserts VH_Demographic rows for 400000 records that have none, using the same joins as
        /// UpdateNames_CCM. Because the left-joined d is missing, DeathIndicator ends up as 22011
        /// or null.
        /// </summary>
        private const string AddDemographic_CCM = @"insert into VH_Demographic(RecordID, MaidenName, LastName, MiddleName, FirstName, DeathIndicator, HealthCareNumber, HCNVersion, HCNProvince, Gender, BirthDate)
select r.RecordID,
    [MaidenName] = x.[MaidenName], 
    [LastName] = x.[LastName], 
    [MiddleName] = x.[MiddleName], 
    [FirstName] = x.[FirstName],
    DeathIndicator = (case when isdate(x.DeathDate) = 1 then 22011 else d.DeathIndicator end), 
    HealthCareNumber = x.HealthCareNumber, 
    HCNVersion = x.HCNVersion, 
    HCNProvince = (select top 1 z.RecordID from lu_lookups z where lookupid = 400117 and ValidateCode = x.HCNProvince), 
    Gender = (select top 1 z.RecordID from lu_lookups z where lookupid = 400106 and ValidateCode = x.Gender),
    BirthDate = x.BirthDate
from VH_Record r 
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join Inst_Lookup h on v.InstitutionNumber = h.RecordID
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber and h.ValidateCode = x.InstitutionNumber
    left join VH_Demographic d on r.RecordID = d.RecordID
where r.AppType = 400000 and d.RecordID is null
";

        /// <summary>
        /// Overwrites CC_Demographic for 400000 records. ResponsibleForPayment takes the first
        /// entry in lookup list 400120 whose code equals the staged value after both sides pass
        /// through dbo.ConvertToNumber, so the codes are compared by that function's result rather
        /// than as raw text. HostChartNumber is copied, and DeathDate is copied only when isdate
        /// accepts it.
        /// </summary>
        private const string UpdateRESP_CCM = @"update d
set ResponsibleForPayment = (select top 1 z.RecordID from lu_lookups z where lookupid = 400120 and dbo.ConvertToNumber(z.ValidateCode) = dbo.ConvertToNumber(x.ResponsibleForPayment)), 
    HostChartNumber = x.HostChartNumber,
    DeathDate = (case when isdate(x.DeathDate) = 1 then x.DeathDate else d.DeathDate end)
from VH_Record r 
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join Inst_Lookup h on v.InstitutionNumber = h.RecordID
    inner join CC_Demographic d on r.RecordID = d.RecordID
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber and h.ValidateCode = x.InstitutionNumber
where r.AppType = 400000
";

        /// <summary>
        /// Inserts CC_Demographic rows for 400000 records that have none. Since d is missing in the
        /// left join, DeathDate is the staged date when valid and null otherwise.
        /// </summary>
        private const string AddRESP_CCM = @"insert into CC_Demographic(RecordID, ResponsibleForPayment, HostChartNumber, DeathDate)
select r.RecordID,
    ResponsibleForPayment = (select top 1 z.RecordID from lu_lookups z where lookupid = 400120 and dbo.ConvertToNumber(z.ValidateCode) = dbo.ConvertToNumber(x.ResponsibleForPayment)), 
    HostChartNumber = x.HostChartNumber,
    DeathDate = (case when isdate(x.DeathDate) = 1 then x.DeathDate else d.DeathDate end)
from VH_Record r 
    inner join VH_Visit v on r.RecordID = v.RecordID
    inner join Inst_Lookup h on v.InstitutionNumber = h.RecordID
    inner join xc_Data_499999 x on r.ChartNumber = x.ChartNumber and h.ValidateCode = x.InstitutionNumber
    left join CC_Demographic d on r.RecordID = d.RecordID
where r.AppType = 400000 and d.RecordID is null
";

        /// <summary>
        /// For disease-register rows whose staging key has IsValid = 0, computes the age code and
        /// age number at initial diagnosis from the birth date. It also computes day counts from
        /// diagnosis to admission and from admission to first surgical treatment, using dbo
        /// functions. OtherSystemMRN receives the staging row's ChartNumber only when it differs
        /// from the key row's ChartNumber. Example: key '123' and staging '0123' give '0123'. If
        /// either value is null, the comparison is unknown and the result is null.
        /// </summary>
        private const string Calculate_LOS_Age = @"
update c
set [DiagAgeCode] = dbo.xc_fn_Calculate_AgeCode(c.InitalDiagDate, d.BirthDate, 400000, 0), 
    [DiagAgeNumber] = dbo.xc_fn_Calculate_AgeNumber(c.InitalDiagDate,  d.BirthDate), 
    [DurationInitDiag] = dbo.xc_fn_Calculate_LOS_Days(c.InitalDiagDate, v.AdmitDate),
    [DurationDiseaseReg] = dbo.xc_fn_Calculate_LOS_Days(v.AdmitDate, c.FirstSurgTreatDate),
    OtherSystemMRN = (case when k.ChartNumber <> s.ChartNumber then s.ChartNumber else null end)
from [dbo].[CC_DiseaseRegister] c
    inner join VH_Visit v on c.RecordID = v.RecordID 
    inner join VH_Demographic d on c.RecordID = d.RecordID 
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 s on k.RecordID = s.RecordID
where k.IsValid = 0
";

        /// <summary>
        /// Writes twelve referral durations in CC_ReferralDate. Each is
        /// dbo.xc_fn_Calculate_LOS_Days from the register's InitalDiagDate to the matching referral
        /// date, computed for keys with IsValid = 0. Only records that already have a
        /// CC_ReferralDate row are touched, because that table is inner-joined.
        /// </summary>
        private const string Calculate_Reference_Durance = @"
update c
set DurationMedicalOncologist = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.MedicalOncologistRefDate), 
    DurationNutritional = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.NutritionalRefDate), 
    DurationOccupational = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.OccupationalRefDate), 
    DurationPalliativeCare = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.PalliativeRefDate), 
    DurationPhysiotherapy = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.PhysiotherapyRefDate), 
    DurationPsychiatry = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.PsychiatryRefDate), 
    DurationPsychology = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.PsychologyRefDate), 
    DurationRadiationOncologist = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.RadiationOncologistRefDate), 
    DurationSocialWorkCare = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.SocialWorkCareRefDate), 
    DurationSpeech = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.SpeechRefDate), 
    DurationSupportCare = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.SupportCareRefDate), 
    DurationSurgicalOncologist = dbo.xc_fn_Calculate_LOS_Days(r.InitalDiagDate, c.SurgicalOncologistRefDate)
from [dbo].[CC_DiseaseRegister] r 
    inner join xc_Data_400000_Key k on r.RecordID = k.AbstractID 
    inner join [dbo].[CC_ReferralDate] c on c.RecordID = r.RecordID
where k.IsValid = 0
";

        /// <summary>
        /// Creates an otherwise empty CC_CancerStages row for each register record with an IsValid
        /// = 0 key that has none. Every later stage step inner-joins CC_CancerStages, so records
        /// without a row would be skipped by all of them.
        /// </summary>
        private const string Populate_Stages_Step_1 = @"
insert into CC_CancerStages(RecordID)
select c.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    left join CC_CancerStages s on c.RecordID = s.RecordID
where s.RecordID is null and k.IsValid = 0
";
        /// <summary>
        /// Copies the clinical, pathological and post-therapy T, N and M values straight from
        /// staging. It translates the T and N suffix codes (lists 400324 and 400325), laterality
        /// (400223) and staging version (400302) into lookup ids. These lookups are left joins, so
        /// an unmatched code writes null instead of dropping the record from the update. The stage
        /// chapter and stage value are filled by the three-pass steps that follow.
        /// </summary>
        private const string Populate_Stages_Step_2 = @"
update s
set 
    --ClinicalStageChapter = chapter.RecordID, 
    --ClinicalStageDiagnosis = stage_c.RecordID, 
    ClinicalStageDiagnosis_T = d.ClinicalStageDiagnosis_T, 
    ClinicalStageDiagnosis_T_S = cts.RecordID, 
    ClinicalStageDiagnosis_N = d.ClinicalStageDiagnosis_N, 
    ClinicalStageDiagnosis_N_S = cns.RecordID, 
    ClinicalStageDiagnosis_M = d.ClinicalStageDiagnosis_M, 
    Laterality = LU_Laterality.RecordID, 
    --PathologicalStageChapter = chapter.RecordID, 
    --PathologicalStageDiagnosis = stage_p.RecordID, 
    PathologicalStageDiagnosis_T = d.PathologicalStageDiagnosis_T, 
    PathologicalStageDiagnosis_T_S = pts.RecordID, 
    PathologicalStageDiagnosis_N = d.PathologicalStageDiagnosis_N, 
    PathologicalStageDiagnosis_N_S = pns.RecordID, 
    PathologicalStageDiagnosis_M = d.PathologicalStageDiagnosis_M, 
    --PhysicianCompletedForm, 
    --SourceStagingInfo, 
    --StagingComplete, 
    StagingVersion = LU_StagingVersion.RecordID, 
    --PostTherapyStageChapter = chapter.RecordID, 
    --PostTherapyStage = stage_t.RecordID, 
    PostTherapyStage_T = d.PostTherapyStage_T, 
    PostTherapyStage_T_S = ptts.RecordID, 
    PostTherapyStage_N = d.PostTherapyStage_N, 
    PostTherapyStage_N_S = ptns.RecordID, 
    PostTherapyStage_M = d.PostTherapyStage_M
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    --inner join LU_CC_Topographys t on c.TopographyCode = t.RecordID
    --inner join LU_CC_Morphologys_O3 m on c.MorphologyCodeO3 = m.RecordID 
    left join LU_Lookups cts on d.ClinicalStageDiagnosis_T_S = cts.ValidateCode and cts.LookUpID = 400324
    left join LU_Lookups cns on d.ClinicalStageDiagnosis_N_S = cns.ValidateCode and cns.LookUpID = 400325
    left join LU_Lookups pts on d.PathologicalStageDiagnosis_T_S = pts.ValidateCode and pts.LookUpID = 400324
    left join LU_Lookups pns on d.PathologicalStageDiagnosis_N_S = pns.ValidateCode and pns.LookUpID = 400325
    left join LU_Lookups ptts on d.PostTherapyStage_T_S = ptts.ValidateCode and ptts.LookUpID = 400324
    left join LU_Lookups ptns on d.PostTherapyStage_N_S = ptns.ValidateCode and ptns.LookUpID = 400325
    left join LU_Lookups LU_Laterality on d.Laterality = LU_Laterality.ValidateCode and LU_Laterality.LookUpID = 400223
    left join LU_Lookups LU_StagingVersion on d.StagingVersion  = LU_StagingVersion.ValidateCode and LU_StagingVersion.LookUpID = 400302
    --left join LU_CC_AJCC_Stage_Match ajcc on ajcc.Topography = t.ValidateCode and ajcc.Morphology = left(m.ValidateCode, 4)
    --    and v.AdmitDate between ajcc.ValidFrom and ajcc.ValidTo and ajcc.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end)
    --left join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = ajcc.ChapterKey and chapter.StageVersion = ajcc.StageVersion
    --left join LU_CC_AJCC_Stage_Value stage_c on stage_c.ChapterKey = ajcc.ChapterKey and stage_c.StageVersion = ajcc.StageVersion and stage_c.ValidateCode = d.ClinicalStageDiagnosis
    --left join LU_CC_AJCC_Stage_Value stage_p on stage_p.ChapterKey = ajcc.ChapterKey and stage_p.StageVersion = ajcc.StageVersion and stage_p.ValidateCode = d.PathologicalStageDiagnosis
    --left join LU_CC_AJCC_Stage_Value stage_t on stage_t.ChapterKey = ajcc.ChapterKey and stage_t.StageVersion = ajcc.StageVersion and stage_t.ValidateCode = d.PostTherapyStage
where k.IsValid = 0
";

        /// <summary>
        /// First and strictest clinical pass. It matches topography plus the first four characters
        /// of the morphology code (for example '1234/5' is compared as '1234') to
        /// LU_CC_AJCC_Stage_Match for the admit date and version, with 'FF' looked up as '06'. It
        /// then takes the stage value in that chapter whose code equals dbo.xc_fn_CCM_Stage of the
        /// staged stage. It runs for every nonempty staged stage and overwrites earlier values.
        /// </summary>
        private const string Populate_Stages_Clinical_Step_1 = @"
update s
set ClinicalStageChapter = chapter.RecordID, 
    ClinicalStageDiagnosis = stage_c.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_Topographys t on c.TopographyCode = t.RecordID
    inner join LU_CC_Morphologys_O3 m on c.MorphologyCodeO3 = m.RecordID 
    inner join LU_CC_AJCC_Stage_Match ajcc on ajcc.Topography = t.ValidateCode and ajcc.Morphology = left(m.ValidateCode, 4)
        and v.AdmitDate between ajcc.ValidFrom and ajcc.ValidTo and ajcc.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end)
    inner join LU_CC_AJCC_Stage_Value stage_c on stage_c.ChapterKey = ajcc.ChapterKey and stage_c.StageVersion = ajcc.StageVersion 
        and stage_c.ValidateCode = dbo.xc_fn_CCM_Stage(d.ClinicalStageDiagnosis, d.StagingVersion) 
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_c.ChapterKey and chapter.StageVersion = stage_c.StageVersion
where k.IsValid = 0 and len(d.ClinicalStageDiagnosis) > 0
";

        /// <summary>
        /// Second clinical pass, limited to rows still missing a clinical stage. It drops the
        /// morphology condition and matches on topography, admit date and version only.
        /// </summary>
        private const string Populate_Stages_Clinical_Step_2 = @"
update s
set ClinicalStageChapter = chapter.RecordID, 
    ClinicalStageDiagnosis = stage_c.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_Topographys t on c.TopographyCode = t.RecordID
    inner join LU_CC_AJCC_Stage_Match ajcc on ajcc.Topography = t.ValidateCode 
        and v.AdmitDate between ajcc.ValidFrom and ajcc.ValidTo and ajcc.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end)
    inner join LU_CC_AJCC_Stage_Value stage_c on stage_c.ChapterKey = ajcc.ChapterKey and stage_c.StageVersion = ajcc.StageVersion 
        and stage_c.ValidateCode = dbo.xc_fn_CCM_Stage(d.ClinicalStageDiagnosis, d.StagingVersion)
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_c.ChapterKey and chapter.StageVersion = stage_c.StageVersion
where k.IsValid = 0 and s.ClinicalStageDiagnosis is null and len(d.ClinicalStageDiagnosis) > 0
";

        /// <summary>
        /// Loosest clinical pass, again limited to rows still missing a stage. It ignores
        /// topography and admit date and accepts any stage value of that version with the matching
        /// code. Execute runs it twice: once here, and once more after placeholder lookup rows are
        /// added.
        /// </summary>
        private const string Populate_Stages_Clinical_Step_3 = @"
update s
set ClinicalStageChapter = chapter.RecordID, 
    ClinicalStageDiagnosis = stage_c.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_AJCC_Stage_Value stage_c on stage_c.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end)
        and stage_c.ValidateCode = dbo.xc_fn_CCM_Stage(d.ClinicalStageDiagnosis, d.StagingVersion)
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_c.ChapterKey and chapter.StageVersion = stage_c.StageVersion
where k.IsValid = 0 and s.ClinicalStageDiagnosis is null and len(d.ClinicalStageDiagnosis) > 0
";

        /// <summary>
        /// First pathological pass. It uses the same topography, four-character morphology,
        /// admit-date and version matching as the clinical pass, applied to the pathological stage.
        /// </summary>
        private const string Populate_Stages_Pathological_Step_1 = @"
update s
set PathologicalStageChapter = chapter.RecordID, 
    PathologicalStageDiagnosis = stage_p.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_Topographys t on c.TopographyCode = t.RecordID
    inner join LU_CC_Morphologys_O3 m on c.MorphologyCodeO3 = m.RecordID 
    inner join LU_CC_AJCC_Stage_Match ajcc on ajcc.Topography = t.ValidateCode and ajcc.Morphology = left(m.ValidateCode, 4)
        and v.AdmitDate between ajcc.ValidFrom and ajcc.ValidTo and ajcc.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end)
    inner join LU_CC_AJCC_Stage_Value stage_p on stage_p.ChapterKey = ajcc.ChapterKey and stage_p.StageVersion = ajcc.StageVersion 
        and stage_p.ValidateCode = dbo.xc_fn_CCM_Stage(d.PathologicalStageDiagnosis, d.StagingVersion) 
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_p.ChapterKey and chapter.StageVersion = stage_p.StageVersion
where k.IsValid = 0 and len(d.PathologicalStageDiagnosis) > 0
";

        /// <summary>
        /// Second pathological pass, limited to rows still missing a pathological stage. It matches
        /// without the morphology condition.
        /// </summary>
        private const string Populate_Stages_Pathological_Step_2 = @"
update s
set PathologicalStageChapter = chapter.RecordID, 
    PathologicalStageDiagnosis = stage_p.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_Topographys t on c.TopographyCode = t.RecordID
    inner join LU_CC_AJCC_Stage_Match ajcc on ajcc.Topography = t.ValidateCode 
        and v.AdmitDate between ajcc.ValidFrom and ajcc.ValidTo and ajcc.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end)
    inner join LU_CC_AJCC_Stage_Value stage_p on stage_p.ChapterKey = ajcc.ChapterKey and stage_p.StageVersion = ajcc.StageVersion 
        and stage_p.ValidateCode = dbo.xc_fn_CCM_Stage(d.PathologicalStageDiagnosis, d.StagingVersion)
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_p.ChapterKey and chapter.StageVersion = stage_p.StageVersion
where k.IsValid = 0 and s.PathologicalStageDiagnosis is null and len(d.PathologicalStageDiagnosis) > 0
";

        /// <summary>
        /// Loosest pathological pass, matching only on version and code. Execute also reruns it
        /// after placeholder lookups are created.
        /// </summary>
        private const string Populate_Stages_Pathological_Step_3 = @"
update s
set PathologicalStageChapter = chapter.RecordID, 
    PathologicalStageDiagnosis = stage_p.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_AJCC_Stage_Value stage_p on stage_p.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end) 
        and stage_p.ValidateCode = dbo.xc_fn_CCM_Stage(d.PathologicalStageDiagnosis, d.StagingVersion)
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_p.ChapterKey and chapter.StageVersion = stage_p.StageVersion
where k.IsValid = 0 and s.PathologicalStageDiagnosis is null  and len(d.PathologicalStageDiagnosis) > 0

";

        /// <summary>
        /// First post-therapy pass. It uses the full topography, morphology, date and version match
        /// and writes the post-therapy stage and chapter for every nonempty staged value.
        /// </summary>
        private const string Populate_Stages_PostTherapy_Step_1 = @"
update s
set PostTherapyStageChapter = chapter.RecordID, 
    PostTherapyStage = stage_t.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_Topographys t on c.TopographyCode = t.RecordID
    inner join LU_CC_Morphologys_O3 m on c.MorphologyCodeO3 = m.RecordID 
    inner join LU_CC_AJCC_Stage_Match ajcc on ajcc.Topography = t.ValidateCode and ajcc.Morphology = left(m.ValidateCode, 4)
        and v.AdmitDate between ajcc.ValidFrom and ajcc.ValidTo and ajcc.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end)
    inner join LU_CC_AJCC_Stage_Value stage_t on stage_t.ChapterKey = ajcc.ChapterKey and stage_t.StageVersion = ajcc.StageVersion 
        and stage_t.ValidateCode = dbo.xc_fn_CCM_Stage(d.PostTherapyStage, d.StagingVersion)
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_t.ChapterKey and chapter.StageVersion = stage_t.StageVersion
where k.IsValid = 0 and len(d.PostTherapyStage) > 0
";

        /// <summary>
        /// Second post-therapy pass. It drops morphology and fills only rows whose PostTherapyStage
        /// is still null.
        /// </summary>
        private const string Populate_Stages_PostTherapy_Step_2 = @"
update s
set PostTherapyStageChapter = chapter.RecordID, 
    PostTherapyStage = stage_t.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_Topographys t on c.TopographyCode = t.RecordID
    inner join LU_CC_AJCC_Stage_Match ajcc on ajcc.Topography = t.ValidateCode
        and v.AdmitDate between ajcc.ValidFrom and ajcc.ValidTo and ajcc.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end)
    inner join LU_CC_AJCC_Stage_Value stage_t on stage_t.ChapterKey = ajcc.ChapterKey and stage_t.StageVersion = ajcc.StageVersion 
        and stage_t.ValidateCode = dbo.xc_fn_CCM_Stage(d.PostTherapyStage, d.StagingVersion)
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_t.ChapterKey and chapter.StageVersion = stage_t.StageVersion
where k.IsValid = 0 and s.PostTherapyStage is null and len(d.PostTherapyStage) > 0
";

        /// <summary>
        /// Loosest post-therapy pass, matching on version and code alone. Execute also reruns it
        /// after placeholder lookups are created.
        /// </summary>
        private const string Populate_Stages_PostTherapy_Step_3 = @"
update s
set PostTherapyStageChapter = chapter.RecordID, 
    PostTherapyStage = stage_t.RecordID
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
    inner join LU_CC_AJCC_Stage_Value stage_t on stage_t.StageVersion = (case when d.StagingVersion = 'FF' then '06' else d.StagingVersion end) 
        and stage_t.ValidateCode = dbo.xc_fn_CCM_Stage(d.PostTherapyStage, d.StagingVersion)
    inner join LU_CC_AJCC_Stage_Chapter chapter on chapter.ChapterKey = stage_t.ChapterKey and chapter.StageVersion = stage_t.StageVersion
where k.IsValid = 0 and s.PostTherapyStage is null and len(d.PostTherapyStage) > 0
";

        /// <summary>
        /// Deletes stage values and chapters whose StageVersion is null. Every pass compares
        /// StageVersion with =, so those rows could never be matched.
        /// </summary>
        private const string Populate_Stages_Lookup_Step_1 = @"
delete LU_CC_AJCC_Stage_Value where StageVersion is null
delete LU_CC_AJCC_Stage_Chapter where StageVersion is null
";

        /// <summary>
        /// Collects staged stages still unresolved after the passes, normalizing each version with
        /// 'FF' replaced by '06'. For each version and stage it records the min and max admit
        /// dates, skips versions '08' and '09', and numbers the results in Code. One chapter row
        /// per version is derived from these. Both sets are appended to the lookups with ChapterKey
        /// 'Undefined'. Ids are Code plus the larger of the current maximum id and 500000. Example:
        /// a maximum of 120 gives 500001, 500002 and so on, while 600000 gives 600001. An empty
        /// chapter ValidFrom gets a fixed default.
        /// </summary>
        private const string Populate_Stages_Lookup_Step_2 = @"
if OBJECT_ID('xc_stage_missing') > 0
    drop table xc_stage_missing
if OBJECT_ID('xc_stage_chapter_missing') > 0
    drop table xc_stage_chapter_missing

select StagingVersion, Stage, ValidFrom, ValidTo, Code = identity(int, 1, 1) 
    into dbo.xc_stage_missing
from
(select StagingVersion, Stage, min(AdmitDate) ValidFrom, max(AdmitDate) ValidTo 
from
(select Stage = d.ClinicalStageDiagnosis, StagingVersion = replace(d.StagingVersion, 'FF', '06'), v.AdmitDate
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
where k.IsValid = 0 and s.ClinicalStageDiagnosis is null and len(d.ClinicalStageDiagnosis) > 0
--order by d.StagingVersion , d.ClinicalStageDiagnosis
union all
select Stage =  d.PathologicalStageDiagnosis, StagingVersion = replace(d.StagingVersion, 'FF', '06'), v.AdmitDate
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
where k.IsValid = 0 and s.PathologicalStageDiagnosis is null and len(d.PathologicalStageDiagnosis) > 0
--order by d.StagingVersion , d.ClinicalStageDiagnosis
union all
select Stage =  d.PostTherapyStage, StagingVersion = replace(d.StagingVersion, 'FF', '06'), v.AdmitDate
from [dbo].[CC_DiseaseRegister] c 
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join CC_CancerStages s on c.RecordID = s.RecordID
where k.IsValid = 0 and s.PostTherapyStage is null and len(d.PostTherapyStage) > 0) a
group by StagingVersion, Stage) b 
where b.StagingVersion not in ('08', '09')
order by StagingVersion, Stage

select *, code = identity(int, 1, 1) into dbo.xc_stage_chapter_missing
from
(select StagingVersion, min(ValidFrom) ValidFrom, max(ValidTo) ValidTo
from  xc_stage_missing
group by StagingVersion ) a
order by StagingVersion

declare @maxID int

set @maxID = (select max(RecordID) from LU_CC_AJCC_Stage_Chapter)
if isnull(@maxID, 0) < 500000 set @maxID = 500000
insert into [dbo].[LU_CC_AJCC_Stage_Chapter]([RecordID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [ChapterNumber], [StageVersion], [ChapterKey])
select @maxID + code, '', 'Undefined ' + StagingVersion, 'Undefined', 'Undefined Chapter, Stage: ' + StagingVersion, 'Undefined Chapter, Stage: ' + StagingVersion, '',
    isnull(nullif(ValidFrom, ''), '1950/04/01'), ValidTo, 'Undefined', StagingVersion, 'Undefined'
from xc_stage_chapter_missing

set @maxID = (select max(RecordID) from LU_CC_AJCC_Stage_Value)
if isnull(@maxID, 0) < 500000 set @maxID = 500000
insert into [dbo].[LU_CC_AJCC_Stage_Value]([RecordID], [FilterLink], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo], [ChapterKey], [StageVersion])
select @maxID + code, '', Stage, Stage, 'Undefined Stage: ' + Stage, 'Undefined Stage: ' + Stage, '', ValidFrom, ValidTo, 'Undefined', StagingVersion
from xc_stage_missing
";

        /// <summary>
        /// Adds LU_CC_Morphologys_O2 entries for staged MorphologyCodeO3 values with
        /// TopoMorphVersion '2' that are nonempty and not yet in the O2 lookup. Each entry gets the
        /// admit-date range in which the code appears and an 'Undefined value' description. Ids are
        /// the scratch RecordID plus the larger of the current maximum and 500000. The scratch
        /// table is dropped both before and after use.
        /// </summary>
        private const string Populate_MorphologyCodeO2_Step_1 = @"
if OBJECT_ID('zzMorphologys_O2') > 0
    drop table zzMorphologys_O2

select MorphologyCodeO3, ValidFrom, ValidTo, RecordID = identity(int, 1, 1) into dbo.zzMorphologys_O2
from
(select d.MorphologyCodeO3, min(v.AdmitDate) ValidFrom, max(v.AdmitDate) ValidTo
from[dbo].[CC_DiseaseRegister] c
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    left join LU_CC_Morphologys_O2 m2 on d.MorphologyCodeO3 = m2.ValidateCode
where d.TopoMorphVersion = '2' and k.IsValid = 0
    and m2.RecordID is null
    and d.MorphologyCodeO3 <> ''
group by d.MorphologyCodeO3) a
order by MorphologyCodeO3

declare @maxid int
set @maxid = (select max(RecordID) from LU_CC_Morphologys_O2)
if isnull(@maxid, 0) < 500000 
    set @maxID = 500000
insert LU_CC_Morphologys_O2([RecordID], [UserCode], [ValidateCode], [UserDescription], [ValidateDescription], [LookUpNote], [ValidFrom], [ValidTo])
select RecordID + @maxid, MorphologyCodeO3, MorphologyCodeO3, 'Undefined value: ' + MorphologyCodeO3, 'Undefined value: ' + MorphologyCodeO3, '', [ValidFrom], [ValidTo]
from zzMorphologys_O2

if OBJECT_ID('zzMorphologys_O2') > 0
    drop table zzMorphologys_O2
";
        /// <summary>
        /// Sets MorphologyCodeO2 for version '2' records by matching the staged O3 code to the O2
        /// lookup's ValidateCode. Running after step 1 means nonempty codes have an entry to match.
        /// </summary>
        private const string Populate_MorphologyCodeO2_Step_2 = @"
update c
set MorphologyCodeO2 = m2.RecordID
from[dbo].[CC_DiseaseRegister] c
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    inner join LU_CC_Morphologys_O2 m2 on d.MorphologyCodeO3 = m2.ValidateCode
where d.TopoMorphVersion = '2' and k.IsValid = 0
";

        /// <summary>
        /// Sets CompleteRecord to 22401 on existing CC_RecordInfo rows that have a visit and an
        /// IsValid = 0 key and hold a null or different value. It then inserts rows with 22401 for
        /// IsValid = 0 keys that have a staging row but no CC_RecordInfo. The insert does not
        /// require a visit.
        /// </summary>
        private const string Populate_CompleteRecord_Flag = @"update c
set CompleteRecord = 22401 --(select top 1 cr.RecordID from LU_LookUps cr where lookupid = 400807 and ValidateCode = 'Y')
from [dbo].[CC_RecordInfo] c
    inner join VH_Visit v on c.RecordID = v.RecordID
    inner join xc_Data_400000_Key k on c.RecordID = k.AbstractID
--    inner join xc_Data_400000 d on k.RecordID = d.RecordID
where isnull(CompleteRecord, 0) <> 22401 and k.IsValid = 0

insert into CC_RecordInfo(RecordID, CompleteRecord)
select k.AbstractID, CompleteRecord = 22401
from xc_Data_400000_Key k 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    left join [dbo].[CC_RecordInfo] c on  k.AbstractID = c.RecordID
where c.RecordID is null and k.IsValid = 0

";

        /// <summary>
        /// Writes fixed ids into the four status columns, and FileCreateDate from staging, on
        /// VH_Status rows whose IsValid is null. This update does not check the key's IsValid. It
        /// then inserts status rows for keys with AbstractID above 0 that have none.
        /// </summary>
        private const string Populate_Control_Flags = @"update s
set IsValid = 22364,
    IsComplete = 22374,
    IsFileCreate = 22381,
    IsCorrect = 22391,
    FileCreateDate = d.FileCreateDate
from VH_Status s
    inner join xc_Data_400000_Key k on s.RecordID = k.AbstractID
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
where s.IsValid is null

insert into VH_Status(RecordID, IsValid, IsComplete, IsFileCreate, IsCorrect, FileCreateDate)
select k.AbstractID,
    IsValid = 22364,
    IsComplete = 22374,
    IsFileCreate = 22381,
    IsCorrect = 22391,
    FileCreateDate = d.FileCreateDate
from xc_Data_400000_Key k 
    inner join xc_Data_400000 d on k.RecordID = d.RecordID
    left join VH_Status s on s.RecordID = k.AbstractID
where s.RecordID is null and k.AbstractID > 0
";

        /// <summary>
        /// Runs every batch in a fixed order on conn, passing 3600 with each call. useHospital and
        /// useRegion select variants: step 3 has a separate variant for both flags together, while
        /// steps 5 and 8 and the CPI name and demographic steps check useHospital first, so with
        /// both flags set they behave as hospital-only. Returns nothing; results exist only in the
        /// database.
        /// </summary>
        public static void Execute(ConnectionInfo conn, bool useRegion, bool useHospital)
        {
            // Normalizes the staging table before any step joins on ChartNumber or tests its
            // dates.
            conn.ExecuteCommand(RemoveLeadingZero_ChartNumber, 3600);
            conn.ExecuteCommand(FormatBirthDate, 3600);
            conn.ExecuteCommand(FormatDeathDate, 3600);

            // Both scratch tables are dropped before being rebuilt by select ... into.
            conn.ExecuteCommand(CreateCPI_Step_1, 3600);
            conn.ExecuteCommand(CreateCPI_Step_2, 3600);
            // The non-short-circuit & on two bools gives the same result as &&. Step 3 is the only
            // step with a distinct variant for both flags.
            if (useHospital & useRegion)
                conn.ExecuteCommand(CreateCPI_Step_3_Both, 3600);
            else if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_3_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_3_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_3, 3600);

            // The index is created after step 3 fills the table and before step 5 joins on it.
            conn.ExecuteCommand(CreateCPI_Step_4, 3600);
            // The hospital match is checked first, so when both flags are set it replaces the
            // region match here.
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_5_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_5_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_5, 3600);

            // Indexes MaxID just before step 7 reads the numbered table.
            conn.ExecuteCommand(CreateCPI_Step_6, 3600);
            // New CPI_Record ids are assigned here, and step 8 needs them in order to link
            // records.
            conn.ExecuteCommand(CreateCPI_Step_7, 3600);

            // Linking runs after step 7 so that unlinked records can find the CPI rows just
            // created.
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_8_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_8_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_8, 3600);

            // Existing CPI demographics are updated before missing ones are inserted, so each row
            // is touched by only one of the two steps.
            if (useHospital)
                conn.ExecuteCommand(UpdateNames_CPI_hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(UpdateNames_CPI_region, 3600);
            else
                conn.ExecuteCommand(UpdateNames_CPI, 3600);

            // Inserts CPI_Demographic and CPI_Admin rows for CPI records still lacking them,
            // including those created in step 7.
            if (useHospital)
                conn.ExecuteCommand(AddDemographic_CPI_hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(AddDemographic_CPI_region, 3600);
            else
                conn.ExecuteCommand(AddDemographic_CPI, 3600);

            // The VH and CC demographic steps do not depend on either flag.
            conn.ExecuteCommand(UpdateNames_CCM, 3600);
            // Inserts VH_Demographic rows only for records that the preceding update could not
            // reach.
            conn.ExecuteCommand(AddDemographic_CCM, 3600);
            // Updates existing CC_Demographic payment, host chart and death date fields before
            // missing rows are added.
            conn.ExecuteCommand(UpdateRESP_CCM, 3600);
            // Adds CC_Demographic rows for records that had none.
            conn.ExecuteCommand(AddRESP_CCM, 3600);

            // Runs after the demographic steps because the age calculation reads
            // VH_Demographic.BirthDate.
            conn.ExecuteCommand(Calculate_LOS_Age, 3600);
            // Referral durations depend only on register and referral dates.
            conn.ExecuteCommand(Calculate_Reference_Durance, 3600);

            // stage
            conn.ExecuteCommand(Populate_Stages_Step_1, 3600);
            // Must follow Populate_Stages_Step_1, since it inner-joins the CC_CancerStages rows
            // that step creates.
            conn.ExecuteCommand(Populate_Stages_Step_2, 3600);

            // Passes run from strictest to loosest, and the later ones fill only stages that are
            // still null.
            conn.ExecuteCommand(Populate_Stages_Clinical_Step_1, 3600);
            conn.ExecuteCommand(Populate_Stages_Clinical_Step_2, 3600);
            conn.ExecuteCommand(Populate_Stages_Clinical_Step_3, 3600);

            // Pathological stages use the same three-pass order.
            conn.ExecuteCommand(Populate_Stages_Pathological_Step_1, 3600);
            conn.ExecuteCommand(Populate_Stages_Pathological_Step_2, 3600);
            conn.ExecuteCommand(Populate_Stages_Pathological_Step_3, 3600);

            // Post-therapy stages use the same three-pass order.
            conn.ExecuteCommand(Populate_Stages_PostTherapy_Step_1, 3600);
            conn.ExecuteCommand(Populate_Stages_PostTherapy_Step_2, 3600);
            conn.ExecuteCommand(Populate_Stages_PostTherapy_Step_3, 3600);

            // Runs after all passes so that only stages still unresolved are collected as missing.
            conn.ExecuteCommand(Populate_Stages_Lookup_Step_1, 3600);
            // Adds placeholder chapters and values for the stages that are still missing.
            conn.ExecuteCommand(Populate_Stages_Lookup_Step_2, 3600);

            // Reruns the loosest passes so they can match the placeholder lookup rows just added.
            conn.ExecuteCommand(Populate_Stages_Clinical_Step_3, 3600);
            // Resolves the remaining pathological stages against the placeholder lookups.
            conn.ExecuteCommand(Populate_Stages_Pathological_Step_3, 3600);
            // Resolves the remaining post-therapy stages against the placeholder lookups.
            conn.ExecuteCommand(Populate_Stages_PostTherapy_Step_3, 3600);


            //MorphologyCodeO2 & CompleteRecord
            conn.ExecuteCommand(Populate_MorphologyCodeO2_Step_1, 3600);
            // Must follow step 1, which adds the O2 lookup entries that this update joins to.
            conn.ExecuteCommand(Populate_MorphologyCodeO2_Step_2, 3600);
            // Marks converted records complete, inserting CC_RecordInfo rows where they are
            // missing.
            conn.ExecuteCommand(Populate_CompleteRecord_Flag, 3600);

            //Flags
            conn.ExecuteCommand(Populate_Control_Flags, 3600);
        }
    }
}
