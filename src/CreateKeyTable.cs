/*
 * Builds a SQL Server key table for a submission type, listing each staged row of an xc_Data table
 * and, where it can, the existing record it belongs to or a new record id. Execute takes a
 * connection and a SubmissionType, drops the key table named from the type's integer value, then
 * runs the script that Command picks for that type. Each script recodes chart numbers and looks up
 * institution and assessment codes that are valid on the row's date. It flags rows with missing
 * parts through IsValid, matches the rest against VH_Record and its related tables, and gives
 * unmatched rows an AbstractID above the current highest VH_Record id. Deletion, medication and
 * CJRR scripts instead mark or delete existing rows, or assign no new ids.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace DBConversion
{
    /// <summary>
    /// Holds one T-SQL script per submission family as a constant, plus the two methods that choose
    /// and run them. It keeps no state between calls, and each script rebuilds its key table from
    /// the staged rows as they stand when it runs.
    /// </summary>
    public static class CreateKeyTable
    {
        /// <summary>
        /// Common shape, shared by most scripts below: drop the key table if OBJECT_ID finds it,
        /// SELECT INTO a fresh copy from the staged table with IsNew = 1, IsValid = 0 and
        /// AbstractID = 0, then run the checks, the match and the id step in that order.
        /// ChartNumber passes through dbo.xc_recode_0006 and is then compared with
        /// CPI_Record.ChartNumber in the match. InstitutionNumber and AssessmentType hold lookup
        /// RecordIDs valid on the admit date, and are null when no lookup row covers that date.
        /// HospitalID and RegionID fall back to 0. With top 1 and no ORDER BY, which of several
        /// covering lookup rows wins is not fixed.
        /// </summary>
        private const string sqlNRS_Admission = @"if OBJECT_ID('xc_Data_100000_Key') > 0 drop table xc_Data_100000_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(ChartNumber), 
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 100105 and ValidateCode = AssessmentType and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AdmitDate, 111), 
    VisitDate = dbo.ConvertToDateString(AdmitDate, 111),
    SearchDate = dbo.ConvertToDate(AdmitDate),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_100000_Key
from [dbo].[xc_Data_100000]


update xc_Data_100000_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_100000_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_100000_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_100000_Key set IsValid = 5 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_100000_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate 
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppID = 100000

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_100000_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Same as the admission script, except that every lookup and SearchDate use DischargeDate
        /// while AdmitDate still comes from AdmitDate, and VisitDate gets its own check, code 4.
        /// The checks run one after another and each overwrites IsValid, so the last failing check
        /// wins: a row with a null InstitutionNumber and a null AssessmentType first gets 1 and
        /// ends with 5. Only rows still at 0 afterwards take part in the match, so any nonzero code
        /// keeps a row from being linked or numbered.
        /// </summary>
        private const string sqlNRS_Discharge = @"if OBJECT_ID('xc_Data_100001_Key') > 0 drop table xc_Data_100001_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(ChartNumber), 
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 100105 and ValidateCode = AssessmentType and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AdmitDate, 111), 
    VisitDate = dbo.ConvertToDateString(DischargeDate, 111),
    SearchDate = dbo.ConvertToDate(DischargeDate),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_100001_Key
from [dbo].[xc_Data_100001]


update xc_Data_100001_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_100001_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_100001_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_100001_Key set IsValid = 4 where VisitDate = '' or VisitDate is null 
update xc_Data_100001_Key set IsValid = 5 where AssessmentType is null 


update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_100001_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate 
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppID = 100001

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_100001_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Uses FollowUpDate for the lookups, VisitDate and SearchDate, and adds v.VisitDate =
        /// k.VisitDate to the visit join, so a follow-up links only to a visit with the same admit
        /// and follow-up dates. In the match, a joined row takes IsNew = 0 and the existing
        /// record's id. Its IsValid becomes 99999 when both file dates pass isdate and the staged
        /// one sorts before the one in VH_Status, and 0 otherwise. With no VH_Status row, the left
        /// join leaves s.FileCreateDate null, the comparison is not true, and the row stays at 0.
        /// </summary>
        private const string sqlNRS_FollowUp = @"if OBJECT_ID('xc_Data_100002_Key') > 0 drop table xc_Data_100002_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(FollowUpDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(ChartNumber), 
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 100105 and ValidateCode = AssessmentType and dbo.ConvertToDate(FollowUpDate) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AdmitDate, 111), 
    VisitDate = dbo.ConvertToDateString(FollowUpDate, 111),
    SearchDate = dbo.ConvertToDate(FollowUpDate),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(FollowUpDate) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(FollowUpDate) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_100002_Key
from [dbo].[xc_Data_100002]


update xc_Data_100002_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_100002_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_100002_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_100002_Key set IsValid = 4 where VisitDate = '' or VisitDate is null 
update xc_Data_100002_Key set IsValid = 5 where AssessmentType is null 


update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_100002_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate and v.VisitDate = k.VisitDate 
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppID = 100002

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_100002_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Builds the same kind of key table, but only to find records to retire. It has no
        /// VisitDate, SearchDate, HospitalID or RegionID columns and assigns no new ids, so
        /// unmatched rows keep AbstractID 0. The match filters on r.AppType rather than r.AppID, so
        /// records of any application with that type can be found. Matched rows still at IsValid 0
        /// then set IsDelete = 1 on their VH_Record row; rows that the file date test marked 99999
        /// are left alone.
        /// </summary>
        private const string sqlNRS_Deletion = @"if OBJECT_ID('xc_Data_199999_Key') > 0 drop table xc_Data_199999_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 100000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(ChartNumber), 
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 100105 and ValidateCode = AssessmentType and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AdmitDate, 111), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_199999_Key
from [dbo].[xc_Data_199999]


update xc_Data_199999_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_199999_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_199999_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_199999_Key set IsValid = 5 where AssessmentType is null 


update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_199999_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppType = 100000

update r
set IsDelete = 1
from VH_Record r
    inner join xc_Data_199999_Key k on r.RecordID = k.AbstractID
where IsValid = 0 and r.AppType = 100000
";

        private const string sqlCCRS_Admission = @"if OBJECT_ID('xc_Data_200000_Key') > 0 drop table xc_Data_200000_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(AB1) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(A6a), 
    AA1,
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 200150 and ValidateCode = AA7 and dbo.ConvertToDate(AB1) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AB1, 111), 
    VisitDate = dbo.ConvertToDateString(AB1, 111),
    SearchDate = dbo.ConvertToDate(AB1),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(AB1) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(AB1) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_200000_Key
from [dbo].[xc_Data_200000]


update xc_Data_200000_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_200000_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_200000_Key set IsValid = 4 where AdmitDate = '' or AdmitDate is null 
update xc_Data_200000_Key set IsValid = 5 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_200000_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID and k.AA1 = aa.AA1
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppID in (200000, 200001)

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_200000_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// The assessment type lookup, its check and its join condition are commented out. The key
        /// table therefore has no AssessmentType column, and update rows match on chart number,
        /// institution, admit date, Z12 as the visit date, and AA1. Z12 also drives the institution
        /// lookup and SearchDate. A missing VisitDate sets code 5 here, the code other scripts use
        /// for a missing assessment type. Only records with AppID 200002 are candidates.
        /// </summary>
        private const string sqlCCRS_Update = @"if OBJECT_ID('xc_Data_200002_Key') > 0 drop table xc_Data_200002_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(Z12) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(A6a), 
    AA1,
    --AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 200150 and ValidateCode = AA7 and dbo.ConvertToDate(AB1) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AB1, 111), 
    VisitDate = dbo.ConvertToDateString(Z12, 111),
    SearchDate = dbo.ConvertToDate(Z12),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(Z12) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(Z12) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_200002_Key
from [dbo].[xc_Data_200002]


update xc_Data_200002_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_200002_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_200002_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_200002_Key set IsValid = 5 where VisitDate = '' or VisitDate is null 
--update xc_Data_200002_Key set IsValid = 5 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_200002_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID --and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate and v.VisitDate = k.VisitDate
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID and k.AA1 = aa.AA1
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppID = 200002

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_200002_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Before the assessment lookup, an AA8 of '10' is replaced by '5', and every other value
        /// is looked up as it is. That lookup is dated by AB1, while the institution, VisitDate and
        /// SearchDate use A3. Code 5 is written both for a missing VisitDate and for a missing
        /// assessment type, so the two cases can't be told apart afterwards. The assessment join is
        /// commented out, so matching relies on chart number, institution, both dates and AA1.
        /// </summary>
        private const string sqlCCRS_Quarterly = @"if OBJECT_ID('xc_Data_200003_Key') > 0 drop table xc_Data_200003_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(A6a), 
    AA1,
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 200158 and ValidateCode = (case when AA8 = '10' then '5' else AA8 end) and dbo.ConvertToDate(AB1) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AB1, 111), 
    VisitDate = dbo.ConvertToDateString(A3, 111),
    SearchDate = dbo.ConvertToDate(A3),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_200003_Key
from [dbo].[xc_Data_200003]


update xc_Data_200003_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_200003_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_200003_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_200003_Key set IsValid = 5 where VisitDate = '' or VisitDate is null 
update xc_Data_200003_Key set IsValid = 5 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_200003_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID --and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate and v.VisitDate = k.VisitDate
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID and k.AA1 = aa.AA1
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppID = 200003

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_200003_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Unlike the other scripts, this one first rewrites the staged source table itself. Each
        /// row whose AA8 is '4' takes AA8 from a row of xc_Data_200005_Dup_3 with the same AA6,
        /// A6a, AA1 and A3 and a value other than '4'. Any '4' still left then becomes '1'. These
        /// changes persist in xc_Data_200005, so a rerun starts from the rewritten values. A
        /// missing assessment type gets code 6, and records under any of three AppIDs can match.
        /// </summary>
        private const string sqlCCRS_Full = @"if OBJECT_ID('xc_Data_200005_Key') > 0 drop table xc_Data_200005_Key

Update r
set AA8 = d.AA8
from [dbo].[xc_Data_200005] r
    inner join [dbo].[xc_Data_200005_Dup_3] d on r.AA6 = d.AA6 and r.A6a = d.A6a and r.AA1 = d.AA1 and r.A3 = d.A3
where r.AA8 = '4' and d.AA8 <> '4'

Update [dbo].[xc_Data_200005] set AA8 = '1' where AA8 = '4' 

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(A6a), 
    AA1,
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 200151 and ValidateCode = (case when AA8 = '4' then '1' else AA8 end) and dbo.ConvertToDate(AB1) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AB1, 111), 
    VisitDate = dbo.ConvertToDateString(A3, 111),
    SearchDate = dbo.ConvertToDate(A3),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_200005_Key
from [dbo].[xc_Data_200005]


update xc_Data_200005_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_200005_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_200005_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_200005_Key set IsValid = 5 where VisitDate = '' or VisitDate is null 
update xc_Data_200005_Key set IsValid = 6 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_200005_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate and v.VisitDate = k.VisitDate
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID and k.AA1 = aa.AA1
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppID in (200005, 200006, 200007)

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_200005_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// R4 supplies the date used for the lookups, VisitDate and SearchDate, and AA9 is the
        /// assessment code. The visit join compares the staged VisitDate with v.DischargeDate
        /// rather than v.VisitDate, so a row links to the visit whose stored discharge date equals
        /// the converted R4. The assessment type is checked for null but is not used in the match.
        /// </summary>
        private const string sqlCCRS_Discharge = @"if OBJECT_ID('xc_Data_200009_Key') > 0 drop table xc_Data_200009_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(R4) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(A6a), 
    AA1,
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 200152 and ValidateCode = AA9 and dbo.ConvertToDate(R4) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AB1, 111), 
    VisitDate = dbo.ConvertToDateString(R4, 111),
    SearchDate = dbo.ConvertToDate(R4),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(R4) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(R4) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_200009_Key
from [dbo].[xc_Data_200009]


update xc_Data_200009_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_200009_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_200009_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_200009_Key set IsValid = 4 where VisitDate = '' or VisitDate is null 
update xc_Data_200009_Key set IsValid = 5 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_200009_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID --and k.AssessmentType = r.AssessmentType
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate and v.DischargeDate = k.VisitDate
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID and k.AA1 = aa.AA1
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppID in (200009, 200010, 200011)

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_200009_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Links medication rows to records that already exist and has no step that creates new
        /// ids. RecordID is cast to int, SortOrder numbers the rows from 1 through an identity
        /// column, and Occurrence and U1 start as 0 and null. The assessment lookup searches two
        /// lookup lists at once after mapping AA8 '10' to '5' and '4' to '1'. Matching joins
        /// VH_Record directly on chart number, and a left join on Y1 copies U1 from an existing
        /// medication row when there is one. The _Key_Seq table is dropped as well, so a previous
        /// run's copy does not survive.
        /// </summary>
        private const string sqlCCRS_Medicine = @"
if OBJECT_ID('xc_Data_299998_Key') > 0 drop table xc_Data_299998_Key
if OBJECT_ID('xc_Data_299998_Key_Seq') > 0 drop table xc_Data_299998_Key_Seq

select 
    RecordID = cast(RecordID as int), 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(A6a), 
    AA1,
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID in (200151, 200158) and ValidateCode = (case when AA8 = '10' then '5' when AA8 = '4' then '1' else AA8 end) and dbo.ConvertToDate(AB1) between ValidFrom and ValidTo),  
    AdmitDate = dbo.ConvertToDateString(AB1, 111), 
    VisitDate = dbo.ConvertToDateString(A3, 111),
    SearchDate = dbo.ConvertToDate(A3),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = AA6 and FilterLink = 200000 and dbo.ConvertToDate(A3) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    Y1,
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0,
    Occurrence = 0,
    U1 = cast(null as varchar(255)),
    SortOrder = identity(int, 1, 1)
    into xc_Data_299998_Key
from [dbo].[xc_Data_299998]
order by RecordID

update xc_Data_299998_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_299998_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_299998_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 
update xc_Data_299998_Key set IsValid = 5 where VisitDate = '' or VisitDate is null 
update xc_Data_299998_Key set IsValid = 6 where AA1 is null or AA1 = ''
update xc_Data_299998_Key set IsValid = 6 where Y1 is null or Y1 = ''

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end),
    U1 = m.U1
from xc_Data_299998_Key k
    inner join VH_Record r on r.ChartNumber = k.ChartNumber
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.AdmitDate = k.AdmitDate and v.VisitDate = k.VisitDate
    inner join CCRS_SecAA aa on r.RecordID = aa.RecordID and k.AA1 = aa.AA1
    left join VH_Status s on r.RecordID = s.RecordID 
    left join CCRS_SecU_Medication m on r.RecordID = m.RecordID and k.Y1 = m.Y1
where k.IsValid = 0 and r.AppID in (200003, 200005, 200006, 200007)

update xc_Data_299998_Key
set IsValid = 99998
where IsNew = 1 and AbstractID = 0
";

        /// <summary>
        /// Template shared by five MHRS types: Command replaces every **** with the type's integer
        /// value, so each type reads its own xc_Data table and builds its own key table. The admit
        /// date keeps the source name A1 and also fills VisitDate and SearchDate; X30 gives the
        /// chart number and Z1 the assessment code. A match needs MHRS_SecA.A1 to equal the staged
        /// A1, but only the institution from VH_Visit. It spans every record with AppType 300000,
        /// so all five types search the same pool.
        /// </summary>
        private const string sqlMHRS = @"if OBJECT_ID('xc_Data_****_Key') > 0 drop table xc_Data_****_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA4 and FilterLink = 300000 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(X30), 
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 300111 and ValidateCode = Z1 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo),  
    A1 = dbo.ConvertToDateString(A1, 111), 
    VisitDate = dbo.ConvertToDateString(A1, 111),
    SearchDate = dbo.ConvertToDate(A1),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = AA4 and FilterLink = 300000 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = AA4 and FilterLink = 300000 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_****_Key
from [dbo].[xc_Data_****]


update xc_Data_****_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_****_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_****_Key set IsValid = 4 where A1 = '' or A1 is null 
update xc_Data_****_Key set IsValid = 5 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_****_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID and k.AssessmentType = r.AssessmentType
    inner join MHRS_SecA a on r.RecordID = a.RecordID and a.A1 = k.A1 
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber 
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppType = 300000

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_****_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Follows the MHRS match, but like the NRS deletion script it builds no SearchDate,
        /// HospitalID or RegionID and assigns no new ids. Matched rows left at IsValid 0 set
        /// IsDelete = 1 on their VH_Record row. Rows marked 99999 by the file date test keep their
        /// records unchanged.
        /// </summary>
        private const string sqlMHRS_Deletion = @"if OBJECT_ID('xc_Data_399999_Key') > 0 drop table xc_Data_399999_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA4 and FilterLink = 300000 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(X30), 
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 300111 and ValidateCode = Z1 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo),  
    A1 = dbo.ConvertToDateString(A1, 111), 
    VisitDate = dbo.ConvertToDateString(A1, 111),
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_399999_Key
from [dbo].[xc_Data_399999]


update xc_Data_399999_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_399999_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_399999_Key set IsValid = 4 where A1 = '' or A1 is null 
update xc_Data_399999_Key set IsValid = 5 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_399999_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID and k.AssessmentType = r.AssessmentType
    inner join MHRS_SecA a on r.RecordID = a.RecordID and a.A1 = k.A1 
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber 
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppType = 300000

update r
set IsDelete = 1
from VH_Record r
    inner join xc_Data_399999_Key k on r.RecordID = k.AbstractID
where IsValid = 0 and r.AppType = 300000
";

        /// <summary>
        /// Like the CCRS medication script, it attaches rows to existing records and creates none.
        /// The match joins VH_Record on chart number and assessment type directly and requires
        /// MHRS_SecA.A1 and the institution to agree. It copies X70Text from the MHRS_Medication
        /// row with the same X1 when one exists. The last step puts 99998 on every row that is
        /// still new with AbstractID 0. That condition ignores IsValid, so a row already flagged 1,
        /// 2, 4 or 5 also ends at 99998.
        /// </summary>
        private const string sqlMHRS_Medicine = @"
if OBJECT_ID('xc_Data_399998_Key') > 0 drop table xc_Data_399998_Key
if OBJECT_ID('xc_Data_399998_Key_Seq') > 0 drop table xc_Data_399998_Key_Seq

select 
    RecordID = cast(RecordID as int), 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = AA4 and FilterLink = 300000 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(X30), 
    AssessmentType = (select top 1 RecordID from LU_LookUps where LookUpID = 300111 and ValidateCode = Z1 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo),  
    A1 = dbo.ConvertToDateString(A1, 111), 
    VisitDate = dbo.ConvertToDateString(A1, 111),
    SearchDate = dbo.ConvertToDate(A1),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = AA4 and FilterLink = 300000 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = AA4 and FilterLink = 300000 and dbo.ConvertToDate(A1) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0,
    X1,
    Occurrence = 0,
    X70Text = cast(null as varchar(255)),
    SortOrder = identity(int, 1, 1)
    into xc_Data_399998_Key
from [dbo].[xc_Data_399998]


update xc_Data_399998_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_399998_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_399998_Key set IsValid = 4 where A1 = '' or A1 is null 
update xc_Data_399998_Key set IsValid = 5 where AssessmentType is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    X70Text = m.X70Text,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_399998_Key k
    inner join VH_Record r on k.ChartNumber = r.ChartNumber and k.AssessmentType = r.AssessmentType
    inner join MHRS_SecA a on r.RecordID = a.RecordID and a.A1 = k.A1 
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber 
    left join MHRS_Medication m on r.RecordID = m.RecordID and k.X1 = m.X1
    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppType = 300000

update xc_Data_399998_Key
set IsValid = 99998
where IsNew = 1 and AbstractID = 0
";

        /// <summary>
        /// Keys NACRS rows on batch year, batch period (a lookup id from list 30017) and abstract
        /// number, and matches only when NACRS_Abstract agrees on all three; the admit date and
        /// encounter joins are commented out. VisitTime turns a four-character time such as '0930'
        /// into '09:30' and keeps other lengths unchanged. Rows whose CIHIReturnStatus is '2' carry
        /// IsDelete = 1. While a matched one still reads IsValid 0, its VH_Record gets IsDelete =
        /// 1; only afterwards does code 90000 go on every such row, matched or not, so none of them
        /// gets a new id.
        /// </summary>
        private const string sqlNACRS = @"
if OBJECT_ID('xc_Data_30000_Key') > 0 drop table xc_Data_30000_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 30000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(ChartNumber), 
    BatchYear = dbo.ConvertToNumber(BatchYear),
    BatchPeriod = (select top 1 RecordID from LU_LookUps where ValidateCode = BatchPeriod and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo and LookupID = 30017),
    AbstractNumber = dbo.ConvertToNumber(AbstractNumber),
    --AdmitDate = dbo.ConvertToDateString(AdmitDate, 111), 
    --AdmitTime = (case when len(AdmitTime) = 4 then left(AdmitTime, 2) + ':' + right(AdmitTime, 2) else AdmitTime end), 
    VisitDate = dbo.ConvertToDateString(AdmitDate, 111),
    VisitTime = (case when len(AdmitTime) = 4 then left(AdmitTime, 2) + ':' + right(AdmitTime, 2) else AdmitTime end), 
    --[EncounterNumber],
    --[EncounterSequence] = [dbo].[ConvertToNumber](EncounterSequence),
    SearchDate = dbo.ConvertToDate(AdmitDate),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 30000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 30000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0,
    IsDelete = (case when CIHIReturnStatus = '2' then 1 else 0 end)
    into xc_Data_30000_Key
from [dbo].[xc_Data_30000]


update xc_Data_30000_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_30000_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_30000_Key set IsValid = 3 where SearchDate is null or SearchDate = 0
update xc_Data_30000_Key set IsValid = 7 where BatchYear is null 
update xc_Data_30000_Key set IsValid = 8 where BatchPeriod is null 
update xc_Data_30000_Key set IsValid = 10 where AbstractNumber is null or AbstractNumber = 0

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_30000_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID 
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber 
        --and v.AdmitDate = k.AdmitDate and v.AdmitTime = k.AdmitTime
        --and k.[EncounterNumber] = isnull(v.[EncounterNumber], '') and isnull(k.[EncounterSequence], 0) = isnull(v.[EncounterSequence], 0)
    left join VH_Status s on r.RecordID = s.RecordID 
    inner join NACRS_Abstract a on r.RecordID = a.RecordID and k.BatchYear = a.BatchYear and k.BatchPeriod = a.BatchPeriod and k.AbstractNumber = a.AbstractNumber
where k.IsValid = 0 and r.AppID = 30000

Update r
set IsDelete = 1
from xc_Data_30000_Key k 
    inner join VH_Record r on k.AbstractID = r.RecordID
where k.IsValid = 0 and k.IsDelete = 1

update xc_Data_30000_Key
set IsValid = 90000
where IsValid = 0 and IsDelete = 1

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_30000_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Finds existing NACRS abstracts for these rows without using a chart number. The
        /// institution and batch period lookups ignore validity dates, and the match runs from
        /// VH_Visit on institution alone to NACRS_Abstract on year, period and abstract number,
        /// taking AbstractID from the abstract. VisitDate is the batch year followed by '/04/01'
        /// when BatchYear is numeric and four characters long, and null otherwise; SearchDate falls
        /// back to getdate() when the conversion gives null. IsDelete comes from status '6'.
        /// VH_CJRR and VH_CJRR_Parts rows are deleted for every AbstractID in the key table,
        /// whatever its IsValid, and unmatched rows get 99997 instead of a new id.
        /// </summary>
        private const string sqlNACRS_CJRR = @"
if OBJECT_ID('xc_Data_38888_Key') > 0 drop table xc_Data_38888_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 30000), 
    BatchYear = dbo.ConvertToNumber(BatchYear),
    BatchPeriod = (select top 1 RecordID from LU_LookUps where ValidateCode = BatchPeriod and LookupID = 30017),
    AbstractNumber = dbo.ConvertToNumber(AbstractNumber),
    VisitDate = (case when ISNUMERIC(BatchYear) = 1 and len(BatchYear) = 4 then BatchYear + '/04/01' end),
    SearchDate = isnull(dbo.ConvertToDate((case when ISNUMERIC(BatchYear) = 1 and len(BatchYear) = 4 then BatchYear + '/04/01' end)), getdate()),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 30000) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 30000) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0,
    IsDelete = (case when CIHIReturnStatus = '6' then 1 else 0 end)
    into xc_Data_38888_Key
from [dbo].[xc_Data_38888]


update xc_Data_38888_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_38888_Key set IsValid = 3 where SearchDate is null or SearchDate = 0
update xc_Data_38888_Key set IsValid = 7 where BatchYear is null 
update xc_Data_38888_Key set IsValid = 8 where BatchPeriod is null 
update xc_Data_38888_Key set IsValid = 10 where AbstractNumber is null or AbstractNumber = 0

update k
set IsNew = 0,
    AbstractID = a.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_38888_Key k
    inner join VH_Visit v on v.InstitutionNumber = k.InstitutionNumber 
    inner join VH_Record r on v.RecordID = r.RecordID
    left join VH_Status s on v.RecordID = s.RecordID 
    inner join NACRS_Abstract a on v.RecordID = a.RecordID and k.BatchYear = a.BatchYear and k.BatchPeriod = a.BatchPeriod and k.AbstractNumber = a.AbstractNumber
where k.IsValid = 0 and r.AppID = 30000

update xc_Data_38888_Key
set IsValid = 90000
where IsValid = 0 and IsDelete = 1

delete r
from xc_Data_38888_Key k 
    inner join VH_CJRR r on k.AbstractID = r.RecordID

delete r
from xc_Data_38888_Key k 
    inner join VH_CJRR_Parts r on k.AbstractID = r.RecordID


Update xc_Data_38888_Key
set IsValid = 99997
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";
        /// <summary>
        /// OrganizationID, clientID and startDate supply the institution, chart number and admit
        /// date. OCANType is looked up in list 600112 without a date window. A match needs the
        /// visit date to agree and an OCAN_SystemData row for the record with the same OCANType, so
        /// one client and date can link to different records for different OCAN types. A null
        /// OCANType is not flagged; since null never equals a stored type, such a row stays
        /// unmatched and takes a new id in the last step.
        /// </summary>
        private const string sqlOCAN = @"
if OBJECT_ID('xc_Data_600000_Key') > 0 drop table xc_Data_600000_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = OrganizationID and FilterLink = 600000 and dbo.ConvertToDate(startDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(clientID), 
    AdmitDate = dbo.ConvertToDateString(startDate, 111), 
    VisitDate = dbo.ConvertToDateString(startDate, 111),
    OCANType = (select top 1 RecordID from LU_LookUps where ValidateCode = OCANType and LookUpID = 600112),
    SearchDate = dbo.ConvertToDate(startDate),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = OrganizationID and FilterLink = 600000 and dbo.ConvertToDate(startDate) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = OrganizationID and FilterLink = 600000 and dbo.ConvertToDate(startDate) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_600000_Key
from [dbo].[xc_Data_600000]


update xc_Data_600000_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_600000_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_600000_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_600000_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID 
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.VisitDate = k.VisitDate
    left join VH_Status s on r.RecordID = s.RecordID 
	inner join OCAN_SystemData t on r.RecordID = t.RecordId and t.OCANType = k.OCANType
where k.IsValid = 0 and r.AppType = 600000

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_600000_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        private const string sqlDAD = @"
--DAD
if OBJECT_ID('xc_Data_10000_Key') > 0 drop table xc_Data_10000_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 10000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(ChartNumber), 
    BatchYear = dbo.ConvertToNumber(BatchYear),
    BatchPeriod = (select top 1 RecordID from LU_LookUps where ValidateCode = BatchPeriod and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo and LookupID = 10016),
    BatchNumber = dbo.ConvertToNumber(BatchNumber),
    AbstractNumber = dbo.ConvertToNumber(AbstractNumber),
    --DischargeDate = dbo.ConvertToDateString(DischargeDate, 111), 
    --DischargeTime = (case when len(DischargeTime) = 4 then left(DischargeTime, 2) + ':' + right(DischargeTime, 2) else DischargeTime end), 
    VisitDate = dbo.ConvertToDateString(DischargeDate, 111),
    VisitTime = (case when len(DischargeTime) = 4 then left(DischargeTime, 2) + ':' + right(DischargeTime, 2) else DischargeTime end), 
    --[EncounterNumber],
    --[EncounterSequence] = [dbo].[ConvertToNumber](EncounterSequence),
    SearchDate = dbo.ConvertToDate(DischargeDate),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 10000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 10000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0,
    IsDelete = (case when RecordType = 'D' then 1 else 0 end)
    into xc_Data_10000_Key
from [dbo].[xc_Data_10000]

update xc_Data_10000_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_10000_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_10000_Key set IsValid = 3 where SearchDate is null or SearchDate = 0
update xc_Data_10000_Key set IsValid = 7 where BatchYear is null 
update xc_Data_10000_Key set IsValid = 8 where BatchPeriod is null 
update xc_Data_10000_Key set IsValid = 9 where BatchNumber is null 
update xc_Data_10000_Key set IsValid = 10 where AbstractNumber is null or AbstractNumber = 0

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_10000_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID 
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber 
        --and v.DischargeDate = k.DischargeDate and v.DischargeTime = k.DischargeTime
        --and k.[EncounterNumber] = isnull(v.[EncounterNumber], '') and isnull(k.[EncounterSequence], 0) = isnull(v.[EncounterSequence], 0)
    left join VH_Status s on r.RecordID = s.RecordID 
    inner join DAD_Abstract a on r.RecordID = a.RecordID and k.BatchYear = a.BatchYear and k.BatchPeriod = a.BatchPeriod and k.AbstractNumber = a.AbstractNumber
where k.IsValid = 0 and r.AppID = 10000

Update r
set IsDelete = 1
from xc_Data_10000_Key k 
    inner join VH_Record r on k.AbstractID = r.RecordID
where k.IsValid = 0 and k.IsDelete = 1

update xc_Data_10000_Key
set IsValid = 90000
where IsValid = 0 and IsDelete = 1

delete r
from xc_Data_10000_Key k 
    inner join VH_CJRR r on k.AbstractID = r.RecordID

delete r
from xc_Data_10000_Key k 
    inner join VH_CJRR_Parts r on k.AbstractID = r.RecordID


declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_10000_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0

--SDS
if OBJECT_ID('xc_Data_20000_Key') > 0 drop table xc_Data_20000_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 20000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(ChartNumber), 
    BatchYear = dbo.ConvertToNumber(BatchYear),
    BatchPeriod = (select top 1 RecordID from LU_LookUps where ValidateCode = BatchPeriod and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo and LookupID = 20016),
    BatchNumber = dbo.ConvertToNumber(BatchNumber),
    AbstractNumber = dbo.ConvertToNumber(AbstractNumber),
    --DischargeDate = dbo.ConvertToDateString(DischargeDate, 111), 
    --DischargeTime = (case when len(DischargeTime) = 4 then left(DischargeTime, 2) + ':' + right(DischargeTime, 2) else DischargeTime end), 
    VisitDate = dbo.ConvertToDateString(DischargeDate, 111),
    VisitTime = (case when len(DischargeTime) = 4 then left(DischargeTime, 2) + ':' + right(DischargeTime, 2) else DischargeTime end), 
    --[EncounterNumber],
    --[EncounterSequence] = [dbo].[ConvertToNumber](EncounterSequence),
    SearchDate = dbo.ConvertToDate(DischargeDate),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 20000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 20000 and dbo.ConvertToDate(DischargeDate) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = dbo.ConvertToDateString(FileCreateDate, 111),
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0,
    IsDelete = (case when RecordType = 'D' then 1 else 0 end)
    into xc_Data_20000_Key
from [dbo].[xc_Data_20000]

update xc_Data_20000_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_20000_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_20000_Key set IsValid = 3 where SearchDate is null or SearchDate = 0
update xc_Data_20000_Key set IsValid = 7 where BatchYear is null 
update xc_Data_20000_Key set IsValid = 8 where BatchPeriod is null 
update xc_Data_20000_Key set IsValid = 9 where BatchNumber is null 
update xc_Data_20000_Key set IsValid = 10 where AbstractNumber is null or AbstractNumber = 0

update k
set IsNew = 0,
    AbstractID = r.RecordID,
    IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_20000_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID 
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber 
        --and v.DischargeDate = k.DischargeDate and v.DischargeTime = k.DischargeTime
        --and k.[EncounterNumber] = isnull(v.[EncounterNumber], '') and isnull(k.[EncounterSequence], 0) = isnull(v.[EncounterSequence], 0)
    left join VH_Status s on r.RecordID = s.RecordID 
    inner join SDS_Abstract a on r.RecordID = a.RecordID and k.BatchYear = a.BatchYear and k.BatchPeriod = a.BatchPeriod and k.AbstractNumber = a.AbstractNumber
where k.IsValid = 0 and r.AppID = 20000

Update r
set IsDelete = 1
from xc_Data_20000_Key k 
    inner join VH_Record r on k.AbstractID = r.RecordID
where k.IsValid = 0 and k.IsDelete = 1

update xc_Data_20000_Key
set IsValid = 90000
where IsValid = 0 and IsDelete = 1

delete r
from xc_Data_20000_Key k 
    inner join VH_CJRR r on k.AbstractID = r.RecordID

delete r
from xc_Data_20000_Key k 
    inner join VH_CJRR_Parts r on k.AbstractID = r.RecordID

set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_20000_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0

";
        /// <summary>
        /// FileCreateDate is a fixed literal for every row instead of coming from the source. The
        /// file date test and its VH_Status join are commented out, so a matched row keeps IsValid
        /// 0 and the match only sets IsNew and AbstractID. Matching needs the chart number through
        /// CPI_Record, plus the institution and visit date, against records of AppType 400000. Only
        /// codes 1 to 3 are checked.
        /// </summary>
        private const string sqlCCM = @"
if OBJECT_ID('xc_Data_400000_Key') > 0 drop table xc_Data_400000_Key

select 
    RecordID, 
    InstitutionNumber = (select top 1 RecordID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 400000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo), 
    ChartNumber = dbo.xc_recode_0006(ChartNumber), 
    AdmitDate = dbo.ConvertToDateString(AdmitDate, 111), 
    VisitDate = dbo.ConvertToDateString(AdmitDate, 111),
    SearchDate = dbo.ConvertToDate(AdmitDate),
    HospitalID = isnull((select top 1 HospitalID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 400000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo) , 0), 
    RegionID = isnull((select top 1 RegionID from INST_LookUp where ValidateCode = InstitutionNumber and FilterLink = 400000 and dbo.ConvertToDate(AdmitDate) between ValidFrom and ValidTo) , 0), 
    FileCreateDate = '2020/01/01',
    IsNew = 1,
    IsValid = 0,
    AbstractID = 0
    into xc_Data_400000_Key
from [dbo].[xc_Data_400000]


update xc_Data_400000_Key set IsValid = 1 where InstitutionNumber is null
update xc_Data_400000_Key set IsValid = 2 where ChartNumber is null or ChartNumber = ''
update xc_Data_400000_Key set IsValid = 3 where AdmitDate = '' or AdmitDate is null 

update k
set IsNew = 0,
    AbstractID = r.RecordID --,
    --IsValid = (case when k.FileCreateDate < s.FileCreateDate and isdate(k.FileCreateDate) = 1 and isdate(s.FileCreateDate) = 1 then 99999 else 0 end) 
from xc_Data_400000_Key k
    inner join CPI_Record c on k.ChartNumber = c.ChartNumber
    inner join VH_Record r on r.PatientID = c.RecordID 
    inner join VH_Visit v on r.RecordID = v.RecordID and v.InstitutionNumber = k.InstitutionNumber and v.VisitDate = k.VisitDate
--    left join VH_Status s on r.RecordID = s.RecordID 
where k.IsValid = 0 and r.AppType = 400000

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from VH_Record), 0)
Update xc_Data_400000_Key
set AbstractID = RecordID + @MaxID
where IsNew = 1 and IsValid = 0 and AbstractID = 0
";

        /// <summary>
        /// Runs the key build for one submission type on the given connection. The first command
        /// drops xc_Data_n_Key, where n is the type's integer value, passing 30 as the second
        /// argument of ExecuteCommand. The second command runs the script from Command with 3600.
        /// The drop runs in its own call, before the script.
        /// </summary>
        public static void Execute(ConnectionInfo conn, SubmissionType type)
        {
            // SDS gets no work of its own here: no drop and no script. The DAD script's second
            // half builds a key table from xc_Data_20000 and SDS_Abstract.
            if (type == SubmissionType.SDS)
                return;

            // Both placeholders take the same value, so the table name tested and the name dropped
            // agree. OBJECT_ID returns null for a missing table, the > 0 test then fails, and the
            // drop is skipped.
            conn.ExecuteCommand(string.Format("if OBJECT_ID('xc_Data_{0}_Key') > 0 drop table xc_Data_{1}_Key", (int)type, (int)type), 30);
            // Command returns an empty string for a type it does not list, and that string is
            // still passed to ExecuteCommand here.
            conn.ExecuteCommand(Command(type), 3600);
        }

        /// <summary>
        /// Maps a submission type to its script text. Every case returns a constant except the MHRS
        /// group, whose shared template gets the type's number substituted.
        /// </summary>
        private static string Command(SubmissionType type)
        {
            // Each case returns directly, so no case falls into another script, and the five
            // stacked MHRS labels share one return.
            switch (type)
            {
                // The Admisison spelling is the enum member's own name and has to match it for the
                // case to compile.
                case SubmissionType.NRS_Admisison:
                    return sqlNRS_Admission;
                case SubmissionType.NRS_Discharge:
                    return sqlNRS_Discharge;
                case SubmissionType.NRS_FollowUp:
                    return sqlNRS_FollowUp;
                // Deletion types get scripts that mark matched VH_Record rows with IsDelete
                // instead of assigning new ids.
                case SubmissionType.NRS_Deletion:
                    return sqlNRS_Deletion;
                case SubmissionType.CCRS_Admisison:
                    return sqlCCRS_Admission;
                case SubmissionType.CCRS_Update:
                    return sqlCCRS_Update;
                case SubmissionType.CCRS_Full:
                    return sqlCCRS_Full;
                case SubmissionType.CCRS_Quarterly:
                    return sqlCCRS_Quarterly;
                case SubmissionType.CCRS_Discharge:
                    return sqlCCRS_Discharge;
                // Both medication scripts link rows only to existing records, and rows left
                // unmatched end at 99998.
                case SubmissionType.CCRS_Medicine:
                    return sqlCCRS_Medicine;
                case SubmissionType.MHRS_Admisison:
                case SubmissionType.MHRS_ShortStay:
                case SubmissionType.MHRS_ChangeStatus:
                case SubmissionType.MHRS_Quarterly:
                case SubmissionType.MHRS_Discharge:
                    // For a type whose integer value is n, this turns 'xc_Data_****_Key' into
                    // 'xc_Data_n_Key' and the source into xc_Data_n. String.Replace swaps every
                    // occurrence, so the drop, the SELECT INTO and each update all name the same
                    // tables.
                    return sqlMHRS.Replace("****", ((int)type).ToString());
                // The MHRS medication and deletion types have their own scripts with literal table
                // names, so no substitution is made for them.
                case SubmissionType.MHRS_Medicine:
                    return sqlMHRS_Medicine;
                case SubmissionType.MHRS_Deletion:
                    return sqlMHRS_Deletion;
                // NACRS and its CJRR variant use separate scripts: the first can assign new ids,
                // while the second only links to existing abstracts and marks the rest 99997.
                case SubmissionType.NACRS:
                    return sqlNACRS;
                case SubmissionType.NACRS_CJRR:
                    return sqlNACRS_CJRR;
                case SubmissionType.OCAN:
                    return sqlOCAN;
                // Returns the single script that builds both the DAD and the SDS key tables in one
                // command.
                case SubmissionType.DAD:
                    return sqlDAD;
                // Uses the script with the fixed file date and no file date test.
                case SubmissionType.CCM_Registration:
                    return sqlCCM;
            }
            // Reached for any type not listed above, including SDS, although Execute returns for
            // SDS before calling here.
            return "";
        }
    }
}
