/*
 * Writes the xc_Mapping rows that tie each field CIHIID of a module's layouts to a staging table
 * and column. Each AddMapping_ entry passes its layout Execute methods to the general AddMapping,
 * along with the CIHIIDs that stand for the chart number and the institution. That method runs
 * every layout on a new ModuleLayout, keeps one field per AppID and CIHIID, chooses a table and
 * column for it, and inserts it through the row-level overload, one parameterized insert per row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace DBConversion
{
    //CCRS, MHRS, NACRS, DAD, SDS and OCAN
    public static partial class CreateMappingTable
    {
        /// <summary>
        /// FieldID and LookupID go in as literal 0; every other column is a parameter that the
        /// row-level AddMapping fills.
        /// </summary>
        const string InsertMapping = "insert into xc_Mapping(AppID,CIHIID,TableName,ColumnName,FieldID,Occurrence,RecodeID,MainDataType,FieldDataType,LookupTable,LookupID,IsWhere) " +
            "values(@AppID,@CIHIID,@TableName,@ColumnName,0,@Occurrence,@RecodeID,@MainDataType,@FieldDataType,@LookupTable,0,@IsWhere)";

        // DAD and SDS intervention columns under the names the post-conversion reads
        static readonly Dictionary<string, string> InterventionColumns = new Dictionary<string, string>
        {
            { "IntervDate", "EpisodeStartDate" }, { "IntervTimeIn", "EpisodeStartTime" }, { "IntervDateOut", "EpisodeEndDate" },
            { "IntervTimeOut", "EpisodeEndTime" }, { "IntervProviderNumber", "ProviderNumber" }, { "IntervProviderService", "ProviderService" }
        };

        // NACRS CJRR fields with one occurrence per part (2 CJRRs x 3 components x 7 parts); the
        // other CJRR fields with an occurrence have one per CJRR
        static readonly string[] CJRRParts = { "Manufacturer", "ManufacturerOther", "ProductNumber", "LotNumber" };

        /// <summary>
        /// With appID null, each row takes the AppID that its layout sets; A6a and AA6 are compared
        /// with the fields' CIHIIDs to pick out the chart number and institution rows.
        /// </summary>
        public static void AddMapping_CCRS(ConnectionInfo conn)
        {
            AddMapping(conn, null, "A6a", "AA6",
                CCRS_Layout_Admission.Execute, CCRS_Layout_Update.Execute, CCRS_Layout_Full.Execute,
                CCRS_Layout_Quarterly.Execute, CCRS_Layout_Discharge.Execute, CCRS_Layout_Medicine.Execute,
                CCRS_Layout_XML_Admission.Execute, CCRS_Layout_XML_Update.Execute, CCRS_Layout_XML_Full.Execute,
                CCRS_Layout_XML_Quarterly.Execute, CCRS_Layout_XML_Discharge.Execute, CCRS_Layout_XML_Medicine.Execute);
        }

        /// <summary>
        /// A layout that borrows another's fields still files them under its own AppID:
        /// MHRS_Layout_Quarterly_2005_2007 runs the 2005-2007 change of status layout but sets
        /// MHRS_Quarterly, so the same CIHIIDs give a second set of rows.
        /// </summary>
        public static void AddMapping_MHRS(ConnectionInfo conn)
        {
            AddMapping(conn, null, "X30", "AA4",
                MHRS_Layout_Admission_2005_2007.Execute, MHRS_Layout_Admission_2008.Execute, MHRS_Layout_Admission_2009.Execute,
                MHRS_Layout_Admission_2010.Execute, MHRS_Layout_Admission_2011.Execute, MHRS_Layout_Admission_2012.Execute,
                MHRS_Layout_Admission_2013_2014.Execute, MHRS_Layout_Admission_2015.Execute, MHRS_Layout_Admission_2016.Execute,
                MHRS_Layout_Admission_2017_2018.Execute, MHRS_Layout_Admission_2019.Execute,
                MHRS_Layout_Quarterly_2005_2007.Execute, MHRS_Layout_Quarterly_2008.Execute, MHRS_Layout_Quarterly_2009.Execute,
                MHRS_Layout_Quarterly_2010.Execute, MHRS_Layout_Quarterly_2011.Execute, MHRS_Layout_Quarterly_2012.Execute,
                MHRS_Layout_Quarterly_2013_2014.Execute, MHRS_Layout_Quarterly_2015.Execute, MHRS_Layout_Quarterly_2016_2018.Execute,
                MHRS_Layout_Quarterly_2019.Execute,
                MHRS_Layout_Discharge_2005_2007.Execute, MHRS_Layout_Discharge_2008.Execute, MHRS_Layout_Discharge_2009.Execute,
                MHRS_Layout_Discharge_2010.Execute, MHRS_Layout_Discharge_2011.Execute, MHRS_Layout_Discharge_2012.Execute,
                MHRS_Layout_Discharge_2013_2014.Execute, MHRS_Layout_Discharge_2015.Execute, MHRS_Layout_Discharge_2016_2018.Execute,
                MHRS_Layout_Discharge_2019.Execute, MHRS_Layout_Discharge_2020_2021.Execute, MHRS_Layout_Discharge_2022.Execute,
                MHRS_Layout_ChangeStatus_2005_2007.Execute, MHRS_Layout_ChangeStatus_2008.Execute, MHRS_Layout_ChangeStatus_2009.Execute,
                MHRS_Layout_ChangeStatus_2010.Execute, MHRS_Layout_ChangeStatus_2011.Execute, MHRS_Layout_ChangeStatus_2012.Execute,
                MHRS_Layout_ChangeStatus_2013_2014.Execute, MHRS_Layout_ChangeStatus_2015.Execute, MHRS_Layout_ChangeStatus_2016_2018.Execute,
                MHRS_Layout_ChangeStatus_2019.Execute,
                MHRS_Layout_ShortStay_2005_2007.Execute, MHRS_Layout_ShortStay_2008.Execute, MHRS_Layout_ShortStay_2009.Execute,
                MHRS_Layout_ShortStay_2010.Execute, MHRS_Layout_ShortStay_2011.Execute, MHRS_Layout_ShortStay_2012.Execute,
                MHRS_Layout_ShortStay_2013_2014.Execute, MHRS_Layout_ShortStay_2015.Execute, MHRS_Layout_ShortStay_2016.Execute,
                MHRS_Layout_ShortStay_2017_2018.Execute, MHRS_Layout_ShortStay_2019.Execute, MHRS_Layout_ShortStay_2020_2022.Execute,
                MHRS_Layout_ShortStay_2022.Execute,
                MHRS_Layout_Medicine.Execute, MHRS_Layout_Deletion.Execute,
                MHRS_Layout_XML_Admission.Execute, MHRS_Layout_XML_ShortStay.Execute, MHRS_Layout_XML_ChangeStatus.Execute,
                MHRS_Layout_XML_Quarterly.Execute, MHRS_Layout_XML_Discharge.Execute, MHRS_Layout_XML_Medicine.Execute,
                MHRS_Layout_XML_Deletion.Execute);
        }

        /// <summary>
        /// The CJRR branch of AddMapping applies only to rows whose layout sets NACRS_CJRR.
        /// </summary>
        public static void AddMapping_NACRS(ConnectionInfo conn)
        {
            AddMapping(conn, null, "ChartNumber", "InstitutionNumber",
                NACRS_Layout_2001_2006.Execute, NACRS_Layout_2007_2010.Execute, NACRS_Layout_2011_2011.Execute,
                NACRS_Layout_2012_2013.Execute, NACRS_Layout_2014_2099.Execute, NACRS_CJRR_Layout_2022_2099.Execute);
        }

        public static void AddMapping_DAD(ConnectionInfo conn)
        {
            AddMapping_DAD(conn, SubmissionType.DAD);
        }

        /// <summary>
        /// SDS records are read with the DAD layouts, so SDS gets the DAD layouts' fields.
        /// </summary>
        public static void AddMapping_SDS(ConnectionInfo conn)
        {
            AddMapping_DAD(conn, SubmissionType.SDS);
        }

        /// <summary>
        /// Because appID is given, every row goes under DAD or SDS whatever the layouts set, and
        /// the staging table name is built from that enum value: an Intervention field maps to
        /// DAD_Intervention under DAD and to SDS_Intervention under SDS.
        /// </summary>
        private static void AddMapping_DAD(ConnectionInfo conn, SubmissionType appID)
        {
            AddMapping(conn, appID, "ChartNumber", "InstitutionNumber",
                DAD_Layout_2001_2006.Execute, DAD_Layout_2007_2008.Execute, DAD_Layout_2009_2010.Execute, DAD_Layout_2011_2011.Execute,
                DAD_Layout_2012_2013.Execute, DAD_Layout_2014_2017.Execute, DAD_Layout_2018_2021.Execute, DAD_Layout_2022_2099.Execute);
        }

        public static void AddMapping_OCAN(ConnectionInfo conn)
        {
            AddMapping(conn, null, "clientID", "OrganizationID", OCAN_Layout_XML.Execute);
        }

        /// <summary>
        /// One row for each distinct CIHIID of the layouts under each AppID they set (or under
        /// appID where one is given), so every field the importers insert has its staging column.
        /// The chart number, the institution and FileCreateDate go to the host tables as the NRS
        /// rows do; a field the layouts put into an Intervention or Project staging table goes to
        /// that DAD or SDS table, its ColumnName and Occurrence read from the CIHIID (IntervCode_01
        /// is IntervCode at occurrence 1, IntervDate_01 EpisodeStartDate), and a NACRS CJRR field
        /// with an occurrence to VH_CJRR_Parts or VH_CJRR the same way; rows with an occurrence
        /// carry IsWhere 1. Every other row has an empty TableName.
        /// </summary>
        private static void AddMapping(ConnectionInfo conn, SubmissionType? appID, string chartNumber, string institutionNumber, params Action<IModuleLayout>[] layouts)
        {
            // A CIHIID repeated across layouts of one AppID keeps only the field of the first
            // layout listed, so that field's Name decides the staging table; the same CIHIID under
            // two AppIDs gives two rows.
            var fields = layouts.SelectMany(execute =>
            {
                // A new layout for each Execute keeps one layout's fields from mixing into the
                // next; AppID is read only after Execute has run.
                IModuleLayout layout = new ModuleLayout(SubmissionType.NRS_Admisison, 0, 0, false);
                execute(layout);
                SubmissionType type = appID ?? layout.AppID;
                // Fields with an empty CIHIID are dropped, since the importers bind parameters
                // only for fields that have one.
                return layout.Records.Values.Where(r => r.CIHIID.Length > 0).Select(r => new { AppID = type, Field = r });
            }).GroupBy(f => new { f.AppID, f.Field.CIHIID }).Select(g => g.First());

            // For DAD, IntervProviderNumber_12 from an _Intervention field becomes table
            // DAD_Intervention, column ProviderNumber, occurrence 12; under NACRS_CJRR,
            // LotNumber_3 goes to VH_CJRR_Parts and any other numbered name to VH_CJRR; a plain
            // CIHIID keeps itself as ColumnName, with -1 data types.
            foreach (var f in fields)
            {
                string cihiID = f.Field.CIHIID;
                // The greedy first group runs up to the last underscore that is followed only by
                // digits: A_B_12 gives A_B and 12, and a CIHIID with no trailing digits fails the
                // match.
                Match occurrence = Regex.Match(cihiID, @"^(.+)_(\d+)$");
                string staging = f.Field.Name.EndsWith("_Intervention") ? "Intervention" : f.Field.Name.EndsWith("_Project") ? "Project" : "";
                // The chart number, institution and FileCreateDate tests come first, so those
                // CIHIIDs reach the host tables with occurrence 0 even when they come from a
                // staging field; the staging and CJRR branches also need a trailing number.
                if (cihiID == chartNumber)
                    AddMapping(conn, f.AppID, cihiID, "VH_Record", "ChartNumber", 0, 0, 2, 22, "");
                else if (cihiID == institutionNumber)
                    AddMapping(conn, f.AppID, cihiID, "VH_Visit", "InstitutionNumber", 0, 0, 5, 52, "INST_LookUp");
                else if (cihiID == "FileCreateDate")
                    AddMapping(conn, f.AppID, cihiID, "VH_Status", "FileCreateDate", 0, 3, 3, 30, "");
                else if (staging.Length > 0 && occurrence.Success)
                    AddMapping(conn, f.AppID, cihiID, f.AppID + "_" + staging,
                        InterventionColumns.TryGetValue(occurrence.Groups[1].Value, out string column) ? column : occurrence.Groups[1].Value,
                        int.Parse(occurrence.Groups[2].Value), 0, 2, 20, "");
                else if (f.AppID == SubmissionType.NACRS_CJRR && occurrence.Success)
                    AddMapping(conn, f.AppID, cihiID, CJRRParts.Contains(occurrence.Groups[1].Value) ? "VH_CJRR_Parts" : "VH_CJRR",
                        occurrence.Groups[1].Value, int.Parse(occurrence.Groups[2].Value), 0, 2, 20, "");
                else
                    AddMapping(conn, f.AppID, cihiID, "", cihiID, 0, 0, -1, -1, "");
            }
        }

        /// <summary>
        /// Writes one row on its own connection with a 30 second timeout; IsWhere is 1 only when
        /// occurrence is above 0, so a numbered CIHIID ending in _00 also gets 0.
        /// </summary>
        private static void AddMapping(ConnectionInfo conn, SubmissionType appID, string cihiID, string tableName, string columnName, int occurrence, int recodeID, int mainDataType, int fieldDataType, string lookupTable)
        {
            conn.ExecuteCommand(InsertMapping, 30,
                new SqlParameter("@AppID", (int)appID), new SqlParameter("@CIHIID", cihiID), new SqlParameter("@TableName", tableName),
                new SqlParameter("@ColumnName", columnName), new SqlParameter("@Occurrence", occurrence), new SqlParameter("@RecodeID", recodeID),
                new SqlParameter("@MainDataType", mainDataType), new SqlParameter("@FieldDataType", fieldDataType), new SqlParameter("@LookupTable", lookupTable),
                new SqlParameter("@IsWhere", occurrence > 0 ? 1 : 0));
        }
    }
}
