/*
 * Links converted AppType 600000 records to CPI patient records by running a fixed series of SQL
 * Server batches from Execute. It first sets each such record's AppID and LinkID. It then builds
 * two staging tables that pick one representative record per chart number, optionally split by
 * region or hospital. From those it inserts new CPI records with demographics, health card and
 * address data, and sets PatientID on still-unlinked records to point at them. Finally it fills
 * blank names on the records from the CPI data. Each batch reads tables written by earlier ones,
 * so the order in Execute matters.
 */
#region


#endregion

namespace DBConversion
{
    public static class PostConversion_OCAN
    {
        #region handle appId

        /// <summary>
        /// Records with no OCAN_SystemData row or no matching lookup fall through the left joins to
        /// the else branch and get AppID 600000; FULL gives 600002 and SELF 600001. LinkID becomes
        /// the record's own RecordID.
        /// </summary>
        private const string SetAppID = @"Update r
set LinkID = r.RecordID,
	AppID = (case when LU_OCANType.ValidateCode = 'FULL' then 600002 when LU_OCANType.ValidateCode = 'SELF' then 600001 else 600000 end)
from VH_Record r
	left join OCAN_SystemData s on r.RecordID = s.RecordID
	left join LU_LookUps LU_OCANType on LU_OCANType.RecordID = s.OCANType 
where r.AppType = 600000

";
        #endregion

        #region Create CPI

        /// <summary>
        /// Steps 1 and 2 drop the staging tables when they exist, because the SELECT INTO in steps
        /// 3 and 5 creates them and fails if a table of that name is already there, such as one
        /// left by an earlier run.
        /// </summary>
        private const string CreateCPI_Step_1 = @"if OBJECT_ID('xc_CPI_600000') > 0 exec('drop table xc_CPI_600000')";

        private const string CreateCPI_Step_2 = @"if OBJECT_ID('xc_CPI_600000_ID') > 0 exec('drop table xc_CPI_600000_ID')";

        /// <summary>
        /// Takes the latest visit date for each chart number among unlinked AppType 600000 records.
        /// Region and hospital are fixed at 0 so that steps 5 and 7 read the same columns from
        /// every variant.
        /// </summary>
        private const string CreateCPI_Step_3 = @"select ChartNumber, RegionID = 0, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_600000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 600000 
group by ChartNumber";

        /// <summary>
        /// One row per chart number and region, so a chart number seen in two regions yields two
        /// CPI records; a null region forms its own group.
        /// </summary>
        private const string CreateCPI_Step_3_Region = @"select ChartNumber, RegionID, HospitalID = 0, VisitDate = max(VisitDate) into xc_CPI_600000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 600000 
group by ChartNumber, RegionID";

        private const string CreateCPI_Step_3_Hospital = @"select ChartNumber, RegionID = 0, HospitalID, VisitDate = max(VisitDate) into xc_CPI_600000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 600000 
group by ChartNumber, HospitalID";

        private const string CreateCPI_Step_3_Both = @"select ChartNumber, RegionID, HospitalID, VisitDate = max(VisitDate) into xc_CPI_600000 
from VH_Record r inner join VH_Visit v on r.RecordID = v.RecordID
where PatientID is null and AppType = 600000 
group by ChartNumber, RegionID, HospitalID";

        private const string CreateCPI_Step_4 = @"Create index idx_xc_CPI_600000_ChartNumber on xc_CPI_600000(ChartNumber)";

        /// <summary>
        /// Joins the latest visit date back to the records to find the record that had it; when
        /// several share that date, the highest RecordID wins. SortOrder numbers the chosen rows 1,
        /// 2, 3 and so on, and becomes the offset of each new CPI RecordID.
        /// </summary>
        private const string CreateCPI_Step_5 = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_600000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_600000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 600000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Also matches the region, treating two nulls as equal so that rows grouped under a null
        /// region in step 3 still find their records.
        /// </summary>
        private const string CreateCPI_Step_5_Region = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_600000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_600000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.RegionID = r.RegionID or (z.RegionID is null and r.RegionID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 600000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        /// <summary>
        /// Matches the hospital with the same null rule; Execute uses this variant whenever
        /// useHospital is set, even when useRegion is set too.
        /// </summary>
        private const string CreateCPI_Step_5_Hospital = @"select a.*, SortOrder = identity(int, 1, 1) into xc_CPI_600000_ID 
from (
    select z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate, MaxID = max(r.RecordID)
    from xc_CPI_600000 z
        inner join VH_Record r on z.Chartnumber = r.ChartNumber and (z.HospitalID = r.HospitalID or (z.HospitalID is null and r.HospitalID is null))
        inner join VH_Visit v on r.RecordID = v.RecordID and z.VisitDate = v.VisitDate
    where PatientID is null and AppType = 600000 
    group by z.ChartNumber, z.RegionID, z.HospitalID, z.VisitDate) a";

        private const string CreateCPI_Step_6 = @"Create index idx_xc_CPI_600000_ID_MaxID on xc_CPI_600000_ID(MaxID)";

        private const string CreateCPI_Step_7 = @"

declare @MaxID int
set @MaxID = isnull((select max(RecordID) from CPI_Record), 0)

insert into CPI_Record([RecordID], [IsDelete], RegionID, HospitalID, [ChartNumber])
select [RecordID] = SortOrder + @MaxID, [IsDelete] = 0, RegionID, HospitalID, [ChartNumber]
from xc_CPI_600000_ID

Insert into [dbo].[CPI_Demographic]([RecordID], [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], [BirthDateEstimated], [Gender], MaritalStatus)
select [RecordID] = z.SortOrder + @MaxID, [LastName], [MiddleName], [FirstName], [MaidenName], [BirthDate], 
    [BirthDateEstimated] = (select top 1 LU_BirthDateEstimated_cpi.RecordID from LU_Lookups LU_BirthDateEstimated_cpi where (case when LU_BirthDateEstimated.ValidateCode = 'EST' then 'Y' end) = LU_BirthDateEstimated_cpi.ValidateCode and LU_BirthDateEstimated_cpi.LookUpID = 1110), 
    [Gender] = (select top 1 LU_Gender_cpi.RecordID from LU_Lookups LU_Gender_cpi where (case when LU_Gender.ValidateCode in ('M', 'F') then LU_Gender.ValidateCode else 'O' end) = LU_Gender_cpi.ValidateCode and LU_Gender_cpi.LookUpID = 1113),  
    MaritalStatus = (select top 1 LU_MaritalStatus_cpi.RecordID from LU_Lookups LU_MaritalStatus_cpi 
		where (case LU_MaritalStatus.ValidateCode when '125681006' then '1' --Single
												  when '87915002'  then '2' --MARRIED
												  when '42120006'  then '6' --COMMON LAW
												  when '33553000'  then '5' --WIDOWED
												  when '13184001'  then '3' --SEPARATED
												  when '20295000'  then '4' --DIVORCED
												  when 'UNK'	   then '7' --UNKNOWN
			end) = LU_MaritalStatus_cpi.ValidateCode and LU_MaritalStatus_cpi.LookUpID = 1115)
from VH_Demographic d
    inner join xc_CPI_600000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_Gender on d.Gender = LU_Gender.RecordID

    left join [dbo].[OCAN_Demographic] c on d.RecordID = c.RecordID
    left join LU_Lookups LU_BirthDateEstimated on c.BirthDateEstimated = LU_BirthDateEstimated.RecordID
    left join LU_Lookups LU_MaritalStatus on c.MaritalStatus = LU_MaritalStatus.RecordID

insert into CPI_Admin([RecordID], [HealthCareNumber], [HCNVersion], [HCNProvince])
select [RecordID] = z.SortOrder + @MaxID, [HealthCareNumber], [HCNVersion], 
    [HCNProvince] = (select top 1 LU_HCNProvince_cpi.RecordID from LU_Lookups LU_HCNProvince_cpi where LU_HCNProvince.ValidateCode = LU_HCNProvince_cpi.ValidateCode and LU_HCNProvince_cpi.LookUpID = 1204)
from VH_Demographic d
    inner join xc_CPI_600000_ID z on d.RecordID = z.MaxID
    left join LU_Lookups LU_HCNProvince on d.HCNProvince = LU_HCNProvince.RecordID

insert into CPI_Address(RecordID, Occurrence, AddressType, [Address1], [Address2], [City], [Province], [Country], [PostalCode], [PhoneNumber1], [EMail])
select [RecordID] = z.SortOrder + @MaxID, 1, AddressType = 251, g.AddressLine1, g.AddressLine2, g.City
    ,Province = (select top 1 LU_Province_cpi.RecordID from LU_Lookups LU_Province_cpi where LU_Province.ValidateCode = LU_Province_cpi.ValidateCode and LU_Province_cpi.LookUpID = 1507)  
    ,Country = (select top 1 LU_Country_cpi.RecordID from LU_Lookups LU_Country_cpi where LU_Country.ValidateDescription = LU_Country_cpi.ValidateDescription and LU_Country_cpi.LookUpID = 1508)  
	,d.PostalCode
	,p.PhoneNumber
	,g.[Email]
from VH_Demographic d
    inner join xc_CPI_600000_ID z on d.RecordID = z.MaxID
    left join OCAN_Demographic g on d.RecordID = g.RecordID
	left join LU_LookUps LU_Province on g.Province = LU_Province.RecordID
	left join LU_LookUps LU_Country on g.[CountryResidence] = LU_Country.RecordID
	left join [dbo].[OCAN_DemographicPhone] p on g.RecordID = p.RecordID and p.Occurrence = 1
where len(PostalCode) > 0
";
        /// <summary>
        /// Sets PatientID on every VH_Record still lacking one, of any AppType, from a CPI_Record
        /// with the same chart number, whether that CPI record was inserted by step 7 or existed
        /// before.
        /// </summary>
        private const string CreateCPI_Step_8 = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null 
";
        /// <summary>
        /// A CPI record with region 0 or null matches any region; otherwise the regions must be
        /// equal, with nulls read as 0. For example, c.RegionID 5 links only records in region 5,
        /// while 0 links records in any region.
        /// </summary>
        private const string CreateCPI_Step_8_Region = @"
Update VH_Record
set PatientID = c.RecordID
from VH_Record 
    inner join CPI_Record c on VH_Record.ChartNumber = c.ChartNumber
where VH_Record.PatientID is null and isnull(c.RegionID, 0) in (0, isnull(VH_Record.RegionID, 0))
";
        /// <summary>
        /// Applies the same 0-matches-any rule to hospital and region together.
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
        /// len of a null is null, so a null name, like an empty one, takes the CPI value. len
        /// ignores trailing spaces, so a name of only spaces is replaced too.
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
where r.AppType = 600000
";
        #endregion

        /// <summary>
        /// Runs every batch in order on one connection; the flags only choose among the step 3, 5
        /// and 8 variants.
        /// </summary>
        public static void Execute(ConnectionInfo conn, bool useRegion, bool useHospital)
        {
            conn.ExecuteCommand(SetAppID, 3600);

            conn.ExecuteCommand(CreateCPI_Step_1, 3600);
            conn.ExecuteCommand(CreateCPI_Step_2, 3600);
            // Step 3 honours both flags together, while steps 5 and 8 give useHospital precedence
            // over useRegion.
            if (useHospital & useRegion)
                conn.ExecuteCommand(CreateCPI_Step_3_Both, 3600);
            else if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_3_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_3_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_3, 3600);
            // The ChartNumber index is built before step 5 joins the staging table back to
            // VH_Record on that column.
            conn.ExecuteCommand(CreateCPI_Step_4, 3600);
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_5_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_5_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_5, 3600);
            conn.ExecuteCommand(CreateCPI_Step_6, 3600);
            // Step 7 must come before step 8, which links records to the CPI rows it inserts.
            conn.ExecuteCommand(CreateCPI_Step_7, 3600);
            if (useHospital)
                conn.ExecuteCommand(CreateCPI_Step_8_Hospital, 3600);
            else if (useRegion)
                conn.ExecuteCommand(CreateCPI_Step_8_Region, 3600);
            else
                conn.ExecuteCommand(CreateCPI_Step_8, 3600);

            // Runs last because it follows the PatientID links set by step 8.
            conn.ExecuteCommand(UpdateNames, 3600);
        }
    }
}
