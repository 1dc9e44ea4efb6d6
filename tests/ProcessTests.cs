using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SqlServerStandIn;
using Xunit;

namespace DBConversion.Tests
{
    /// <summary>
    /// One conversion per module, run as the main window runs it.
    /// </summary>
    public class ProcessTests
    {
        private static List<RecordedRequest> Convert(string module, bool xml, string folder)
        {
            using (StandIn db = new StandIn())
            {
                Process process = new Process(module, xml, folder, db.Connection(), false, false, false, false, false, false);
                // The Process raises its steps by name, and they are collected here in the order
                // they arrive.
                List<string> steps = new List<string>();
                // The handler has to be attached before Execute, or the steps raised during the
                // run are never collected and the sequence check below fails.
                process.ProcessStep += steps.Add;

                // If Execute returns false the test stops here, so no request assertion runs on a
                // partial conversion.
                Assert.True(process.Execute());
                // Compares both order and exact text with the step names Process raises, so
                // renaming or reordering a step breaks every test.
                Assert.Equal(new[] { "Initail", "Import Files", "Remove Duplicate Records", "Convert Data", "Post Conversion", "Finished" }, steps);
                return db.Server.Requests;
            }
        }

        /// <summary>
        /// Each type got its mapping rows, its staging table, its key table, its conversion (the
        /// table list, or a medicine type's own step) and its post-conversion check (the
        /// missing-data check, or CJRR's occurrences).
        /// </summary>
        private static void Converted(List<RecordedRequest> requests, params SubmissionType[] types)
        {
            // Each id is the enum's integer value as a string, the same number the tests expect
            // after xc_Data_ in staging table names.
            foreach (string id in types.Select(t => ((int)t).ToString()))
            {
                // Mapping rows count whether the id is written inline in the values list or passed
                // as the @AppID parameter.
                Assert.Contains(requests, r => r.Sql.StartsWith("insert into xc_Mapping") && (r.Sql.Contains("values(" + id + ",") || r.Parameters.TryGetValue("@AppID", out string appID) && appID == id));
                // Stripping carriage returns lets scripts with either line ending match. The
                // trailing newline keeps id 30000 from matching a script that sets 300000. The
                // other accepted form is an explicit Create table with a RecordID column, matched
                // without regard to case.
                Assert.Contains(requests, r => r.Sql.Replace("\r", "").Contains("set @AppID = " + id + "\n") || r.Sql.IndexOf("Create table xc_Data_" + id + "(RecordID int)", StringComparison.OrdinalIgnoreCase) >= 0);
                Assert.Contains(requests, r => r.Sql.Contains("into xc_Data_" + id + "_Key"));
                // Either the table-list query for this AppID with a non-empty TableName matches,
                // or a medicine type's own delete statement does, and that one is matched with its
                // exact CRLF.
                Assert.Contains(requests, r => r.Sql.Contains("where AppID = " + id + " and TableName <> ''") || r.Sql.StartsWith("Delete from m\r\nfrom xc_Data_" + id + "_Key"));
                // Because && binds tighter than ||, the id 38888 alternative stands on its own.
                // That type passes with only its occurrence call and no missing-data request.
                Assert.Contains(requests, r => r.Sql.Contains("xc_MissingData") && r.Parameters.TryGetValue("@AppID", out string appID) && appID == id
                    || id == "38888" && r.Sql.Contains("dbo.xc_Get_CJRR_Occurrence(FileOccurrence"));
            }
        }

        /// <summary>
        /// Single throws on no match and on more than one, so a row inserted twice fails as surely
        /// as a missing one. The "(" after the table name keeps xc_Data_10000 from also matching
        /// xc_Data_10000_Intervention.
        /// </summary>
        private static RecordedRequest Insert(List<RecordedRequest> requests, string table, string field, string value)
        {
            return requests.Single(r => r.Sql.StartsWith("insert into " + table + "(") && r.Parameters.TryGetValue("@" + field, out string v) && v == value);
        }

        [Fact]
        public void Nrs()
        {
            string folder = Files.Folder(("NRS2019.TXT", Files.Lines(
                Files.Line(NRS_Layout_Admission.Execute, ("ChartNumber", "A100"), ("InstitutionNumber", "54321"), ("AdmitDate", "20190401"), ("BatchYear", "2019")),
                Files.Line(NRS_Layout_Discharge.Execute, ("ChartNumber", "D200"), ("DischargeDate", "20190601"), ("BatchYear", "2019")))));

            var requests = Convert("NRS", false, folder);

            // The admission and discharge lines share one file but are expected in different
            // staging tables.
            Assert.Equal("20190401", Insert(requests, "xc_Data_100000", "ChartNumber", "A100").Parameters["@AdmitDate"]);
            Assert.Equal("20190601", Insert(requests, "xc_Data_100001", "ChartNumber", "D200").Parameters["@DischargeDate"]);
            // FollowUp is checked although the file has no follow-up line, so the module's types
            // are expected to pass through each stage whether or not they have records.
            Converted(requests, SubmissionType.NRS_Admisison, SubmissionType.NRS_Discharge, SubmissionType.NRS_FollowUp);
        }

        [Fact]
        public void CcrsFlatWithAMedicineRecord()
        {
            string folder = Files.Folder(("CCR2019.TXT", Files.Lines(
                Files.Line(CCRS_Layout_Admission.Execute, ("A6a", "C100"), ("AA6", "54321"), ("AB1", "20190401"), ("BatchYear", "2019")),
                Files.Line(CCRS_Layout_Medicine.Execute, ("A6a", "C100"), ("Y1", "MED1"), ("U6", "02229524"), ("Y3", "N"), ("BatchYear", "2019")))));

            var requests = Convert("CCRS", false, folder);

            Assert.Equal("54321", Insert(requests, "xc_Data_200000", "A6a", "C100").Parameters["@AA6"]);
            // The medicine line is expected in its own staging table, keyed by its Y1 value.
            Assert.Equal("02229524", Insert(requests, "xc_Data_299998", "Y1", "MED1").Parameters["@U6"]);
            // The medicine type is converted by this delete-from-key statement and not through the
            // table list.
            Assert.Contains(requests, r => r.Sql.StartsWith("Delete from m\r\nfrom xc_Data_299998_Key k"));
            Converted(requests, SubmissionType.CCRS_Admisison, SubmissionType.CCRS_Update, SubmissionType.CCRS_Full,
                SubmissionType.CCRS_Quarterly, SubmissionType.CCRS_Discharge, SubmissionType.CCRS_Medicine);
        }

        [Fact]
        public void CcrsXmlWithTwoRecordTypesAndTheFilesHeader()
        {
            // The Y2 value picks each record's table: the record with 20 is expected in
            // xc_Data_200009 and the one with 40 in xc_Data_200002. The three header elements sit
            // outside Records but must reach every record.
            string folder = Files.Folder(("CCR2019.XML", @"<Submission>
  <BatchYear>2019</BatchYear><FileCreateDate>20190705</FileCreateDate><BatchPeriod>1</BatchPeriod>
  <Records>
    <Record><Y2>20</Y2><R4>20190601</R4><AA1>R1</AA1><AA6>54321</AA6><R3a>01</R3a><A6a>C1</A6a></Record>
    <Record><Y2>40</Y2><Z12>20190602</Z12><AA1>R2</AA1><AA6>54321</AA6><AD2>LTC</AD2><A6a>C2</A6a></Record>
  </Records>
</Submission>"));

            var requests = Convert("CCRS", true, folder);

            var discharge = Insert(requests, "xc_Data_200009", "A6a", "C1");
            var update = Insert(requests, "xc_Data_200002", "A6a", "C2");
            Assert.Equal("01", discharge.Parameters["@R3a"]);
            Assert.Equal("LTC", update.Parameters["@AD2"]);
            // Both records carry the same BatchYear, FileCreateDate and BatchPeriod, taken once
            // from the submission header.
            Assert.All(new[] { discharge, update }, r => Assert.Equal(new[] { "2019", "20190705", "1" },
                new[] { r.Parameters["@BatchYear"], r.Parameters["@FileCreateDate"], r.Parameters["@BatchPeriod"] }));
            // Only the two types with records are checked here.
            Converted(requests, SubmissionType.CCRS_Update, SubmissionType.CCRS_Discharge);
        }

        [Fact]
        public void MhrsFlat()
        {
            // The admission line uses the 2019 layout and the discharge line the 2022 layout, so
            // one file holds records written in different layout years.
            string folder = Files.Folder(("MHR2022.TXT", Files.Lines(
                Files.Line(MHRS_Layout_Admission_2019.Execute, ("X30", "M100"), ("AA4", "54321"), ("A1", "20200401"), ("BatchYear", "2020")),
                Files.Line(MHRS_Layout_Discharge_2022.Execute, ("X30", "M200"), ("AA4", "54321"), ("A1", "20220601"), ("BatchYear", "2022")))));

            var requests = Convert("MHRS", false, folder);

            Assert.Equal("20200401", Insert(requests, "xc_Data_300000", "X30", "M100").Parameters["@A1"]);
            Assert.Equal("20220601", Insert(requests, "xc_Data_300004", "X30", "M200").Parameters["@A1"]);
            Converted(requests, SubmissionType.MHRS_Admisison, SubmissionType.MHRS_ShortStay, SubmissionType.MHRS_ChangeStatus,
                SubmissionType.MHRS_Quarterly, SubmissionType.MHRS_Discharge, SubmissionType.MHRS_Medicine);
        }

        [Fact]
        public void MhrsXml()
        {
            // The XML uses long element names that must land in the short field codes: ChartNumber
            // in X30, AdmittedFrom in CC4a and the DIN in X70. FiscalYearOfSubmission,
            // DateOfSubmission and FacilityNumber become BatchYear, FileCreateDate and AA4.
            string folder = Files.Folder(("MHR2020.XML", @"<MHRS>
  <FiscalYearOfSubmission>2020</FiscalYearOfSubmission><DateOfSubmission>20200710</DateOfSubmission>
  <FiscalQuarterForThisSubmission>1</FiscalQuarterForThisSubmission><FacilityNumber>54321</FacilityNumber>
  <Admission><RecordType>10</RecordType><ChartNumber>M100</ChartNumber><AssessmentReferenceDate>20200401</AssessmentReferenceDate><AdmittedFrom>1</AdmittedFrom></Admission>
  <Medication><RecordType>70</RecordType><ChartNumber>M100</ChartNumber><DrugIdentificationNumberDIN>02229524</DrugIdentificationNumberDIN></Medication>
</MHRS>"));

            var requests = Convert("MHRS", true, folder);

            var admission = Insert(requests, "xc_Data_300000", "X30", "M100");
            Assert.Equal("1", admission.Parameters["@CC4a"]);
            // The Medication element goes to its own table, keyed by the same chart number as the
            // admission.
            Assert.Equal("02229524", Insert(requests, "xc_Data_399998", "X30", "M100").Parameters["@X70"]);
            Assert.Equal(new[] { "2020", "20200710", "54321" }, new[] { admission.Parameters["@BatchYear"], admission.Parameters["@FileCreateDate"], admission.Parameters["@AA4"] });
            Converted(requests, SubmissionType.MHRS_Admisison, SubmissionType.MHRS_Medicine);
        }

        [Fact]
        public void NacrsWithACjrrRecord()
        {
            string folder = Files.Folder(("NAC2023.TXT", Files.Lines(
                Files.Line(NACRS_Layout_2014_2099.Execute, ("ChartNumber", "N100"), ("InstitutionNumber", "54321"), ("AdmitDate", "20230401"), ("BatchYear", "2023")),
                Files.Line(NACRS_CJRR_Layout_2022_2099.Execute, ("CIHIReturnStatus", "1"), ("InstitutionNumber", "54321"), ("BatchYear", "2023"), ("InterventionCode", "1VA53LAPN")))));

            var requests = Convert("NACRS", false, folder);

            Assert.Equal("20230401", Insert(requests, "xc_Data_30000", "ChartNumber", "N100").Parameters["@AdmitDate"]);
            Assert.Equal("1", Insert(requests, "xc_Data_38888", "InterventionCode", "1VA53LAPN").Parameters["@CIHIReturnStatus"]);
            // These two statements are specific to the CJRR records and run only in a NACRS
            // conversion.
            Assert.Contains(requests, r => r.Sql.Contains("set IntervRevisionReason = isnull(rr.RecordID, 0)"));
            Assert.Contains(requests, r => r.Sql.Contains("PartOccurrence = dbo.xc_Get_CJRR_Occurrence(FileOccurrence, 3)"));
            // The CJRR mapping rows are gathered so that the column split of numbered fields can
            // be checked.
            var mapping = requests.Where(r => r.Sql.StartsWith("insert into xc_Mapping") && r.Parameters["@AppID"] == "38888").Select(r => r.Parameters).ToList();
            // A field name ending in a number is split into column and occurrence:
            // ProductNumber_23 becomes table VH_CJRR_Parts, column ProductNumber, occurrence 23.
            var part = mapping.Single(r => r["@CIHIID"] == "ProductNumber_23");
            Assert.Equal(new[] { "VH_CJRR_Parts", "ProductNumber", "23" }, new[] { part["@TableName"], part["@ColumnName"], part["@Occurrence"] });
            // The leading zero is dropped from the occurrence, so Cement_02 gives 2, and this
            // field maps to VH_CJRR and not the parts table.
            var cement = mapping.Single(r => r["@CIHIID"] == "Cement_02");
            Assert.Equal(new[] { "VH_CJRR", "Cement", "2" }, new[] { cement["@TableName"], cement["@ColumnName"], cement["@Occurrence"] });
            // InterventionCode is mapped with an empty TableName, so the table-list conversion
            // leaves it out.
            Assert.Equal("", mapping.Single(r => r["@CIHIID"] == "InterventionCode")["@TableName"]);
            Converted(requests, SubmissionType.NACRS, SubmissionType.NACRS_CJRR);
        }

        [Fact]
        public void DadNumbersTheRunsRecordsAndSplitsTheirTables()
        {
            // The two files use different layout years, and both must go to the same xc_Data_10000
            // table.
            string folder = Files.Folder(
                ("DAD2019.txt", Files.Lines(Files.Line(DAD_Layout_2018_2021.Execute, ("ChartNumber", "A1"), ("InstitutionNumber", "54321"), ("BatchYear", "2019"), ("IntervCode_01", "1AB")))),
                ("DAD2023.txt", Files.Lines(Files.Line(DAD_Layout_2022_2099.Execute, ("ChartNumber", "A2"), ("InstitutionNumber", "54321"), ("BatchYear", "2023"), ("ProjectNumber_01", "P01")))));

            var requests = Convert("DAD", false, folder);

            string first = Insert(requests, "xc_Data_10000", "ChartNumber", "A1").Parameters["@RecordID"];
            string second = Insert(requests, "xc_Data_10000", "ChartNumber", "A2").Parameters["@RecordID"];
            // RecordIDs are numbered across the whole run, not per file, so the two records get 1
            // and 2. They are sorted because the order they are given in is not asserted.
            Assert.Equal(new[] { "1", "2" }, new[] { first, second }.OrderBy(id => id));
            var intervention = Insert(requests, "xc_Data_10000_Intervention", "IntervCode_01", "1AB");
            // The intervention fields are split into a child table linked back by the parent's
            // RecordID, and the chart number stays on the parent.
            Assert.Equal(first, intervention.Parameters["@RecordID"]);
            Assert.False(intervention.Parameters.ContainsKey("@ChartNumber"));
            Assert.Equal(second, Insert(requests, "xc_Data_10000_Project", "ProjectNumber_01", "P01").Parameters["@RecordID"]);
            // The institution lookup is expected exactly once for the run, even though there are
            // two input files.
            Assert.Single(requests, r => r.Sql == "select ValidateCode from INST_LookUp where FilterLink = 20000");
            Converted(requests, SubmissionType.DAD, SubmissionType.SDS);
        }

        [Fact]
        public void OcanNumbersTheRunsRecordsWithTheirNestedElements()
        {
            // The nested firstEntryDate element must be flattened into parameters named after its
            // path, joined by underscores.
            string assessment = "<assessment><clientID>{0}</clientID><OrganizationID>4567</OrganizationID><startDate>2020-01-02</startDate>"
                + "<firstEntryDate><entryYear>2018</entryYear><entryMonth>03</entryMonth></firstEntryDate></assessment>";
            string folder = Files.Folder(
                ("OCAN1.xml", "<ocan><FileCreateDate>20200105</FileCreateDate>" + string.Format(assessment, "P1") + string.Format(assessment, "P2") + "</ocan>"),
                ("OCAN2.xml", "<ocan><FileCreateDate>20200106</FileCreateDate>" + string.Format(assessment, "P3") + "</ocan>"));

            var requests = Convert("OCAN", false, folder);

            // Sorting by clientID lines the inserts up with the P1, P2, P3 order, so each
            // FileCreateDate can be compared with the file it came from.
            var inserts = requests.Where(r => r.Sql.StartsWith("insert into xc_Data_600000(")).OrderBy(r => r.Parameters["@clientID"]).ToList();
            Assert.Equal(new[] { "P1", "P2", "P3" }, inserts.Select(r => r.Parameters["@clientID"]));
            // RecordIDs run from 1 to 3 across both files, but the test does not fix their order.
            Assert.Equal(new[] { "1", "2", "3" }, inserts.Select(r => r.Parameters["@RecordID"]).OrderBy(id => id));
            Assert.Equal(new[] { "20200105", "20200105", "20200106" }, inserts.Select(r => r.Parameters["@FileCreateDate"]));
            Assert.All(inserts, r => Assert.Equal("2018/03", r.Parameters["@firstEntryDate_entryYear"] + "/" + r.Parameters["@firstEntryDate_entryMonth"]));
            Converted(requests, SubmissionType.OCAN);
        }

        [Fact]
        public void CcmTellsItsFilesByTheirHeaders()
        {
            // The file names say nothing to the converter, which tells the files apart by their
            // header rows. The quoted "C9" is expected without its quotes.
            string folder = Files.Folder(
                ("patients.csv", Files.Lines("patient_chart_number,submitting_hospital_number,patient_surname", "\"C9\",1234,Smith")),
                ("registrations.csv", Files.Lines("patient_chart_number,submitting_hospital_number,diagnosis_code", "C9,1234,C50.9", "C10,1234,C61")));
            // The patients file has no date column, so its last write time is expected to become
            // @FileCreateDate, written as year, month and day with no separators.
            File.SetLastWriteTime(Path.Combine(folder, "patients.csv"), new DateTime(2021, 3, 4));

            var requests = Convert("CCM", false, folder);

            var patient = Insert(requests, "xc_Data_499999", "ChartNumber", "C9");
            Assert.Equal(new[] { "Smith", "20210304" }, new[] { patient.Parameters["@LastName"], patient.Parameters["@FileCreateDate"] });
            Assert.Equal("C50.9", Insert(requests, "xc_Data_400000", "ChartNumber", "C9").Parameters["@DiagnosisCode"]);
            Assert.Equal("C61", Insert(requests, "xc_Data_400000", "ChartNumber", "C10").Parameters["@DiagnosisCode"]);
            // Only the registration type is checked through every stage, although the patient rows
            // also get their own staging table.
            Converted(requests, SubmissionType.CCM_Registration);
        }
    }
}
