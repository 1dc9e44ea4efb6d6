using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace DBConversion.Tests
{
    public class ImportTests
    {
        [Fact]
        public void FlatFieldsAreSlicedAndTrimmedAndAShortLineLeavesTheFieldsItMissesEmpty()
        {
            IModuleLayout layout = Files.Layout(NRS_Layout_Deletion.Execute);
            string line = Files.Line(NRS_Layout_Deletion.Execute, ("InstitutionNumber", "12345"), ("ChartNumber", "  C77"), ("BatchYear", "2019"), ("BatchPeriod", "3"));

            layout.ParsingFlatFile(line);
            Assert.Equal("12345", layout.Records["InstitutionNumber"].Value);
            Assert.Equal("C77", layout.Records["ChartNumber"].Value);
            Assert.Equal("3", layout.Records["BatchPeriod"].Value);

            layout.ParsingFlatFile(line.Substring(0, 45));
            Assert.Equal("2019", layout.Records["BatchYear"].Value);
            Assert.Equal("", layout.Records["FileCreateDate"].Value);
            Assert.Equal("", layout.Records["BatchPeriod"].Value);

            IModuleLayout csv = Files.Layout(CCM_Patient_Layout.Execute);
            csv.ParsingDelimeterFile("\"C1\", 12345 ,Smith", ',');
            Assert.Equal("C1", csv.Records["ChartNumber"].Value);
            Assert.Equal("12345", csv.Records["InstitutionNumber"].Value);
            Assert.Equal("", csv.Records["FileCreateDate"].Value);
        }

        [Fact]
        public void ALineGoesToTheFirstLayoutItFitsByWidthAndBatchYearAndIsSkippedWhenItFitsNone()
        {
            List<IModuleLayout> layouts = new List<IModuleLayout>
            {
                Files.Layout(NRS_Layout_Admission.Execute), Files.Layout(NRS_Layout_Deletion.Execute),
                Files.Layout(NACRS_Layout_2007_2010.Execute), Files.Layout(NACRS_Layout_2012_2013.Execute),
            };
            string folder = Files.Folder(("NRS1.TXT", Files.Lines(
                Files.Line(NRS_Layout_Deletion.Execute, ("ChartNumber", "DEL1"), ("BatchYear", "2019")),
                "",
                Files.Line(NACRS_Layout_2007_2010.Execute, ("ChartNumber", "N2009"), ("BatchYear", "2009")),
                Files.Line(NACRS_Layout_2007_2010.Execute, ("ChartNumber", "N2012"), ("BatchYear", "2012")),
                Files.Line(NACRS_Layout_2007_2010.Execute, ("ChartNumber", "N2015"), ("BatchYear", "2015")),
                "a line of no layout's width",
                Files.Line(NRS_Layout_Admission.Execute, ("ChartNumber", "ADM1"), ("BatchYear", "2019")))));

            using (StandIn db = new StandIn())
            {
                new cImportData_NRS(db.Connection(), layouts, false).Execute(Path.Combine(folder, "NRS1.TXT"));

                var inserts = db.Server.Requests;
                Assert.Equal(new[] { "DEL1", "N2009", "N2012", "ADM1" }, inserts.Select(r => r.Parameters["@ChartNumber"]));
                Assert.StartsWith("insert into xc_Data_199999([DataRecordType], [InstitutionNumber]", inserts[0].Sql);
                Assert.StartsWith("insert into xc_Data_30000(", inserts[1].Sql);
                Assert.Contains("[DeathInOR]", inserts[1].Sql);
                Assert.Contains("[AgeCategory]", inserts[2].Sql);
                Assert.StartsWith("insert into xc_Data_100000(", inserts[3].Sql);
                Assert.All(inserts, r => Assert.DoesNotContain("N20", r.Sql));
            }
        }

        [Fact]
        public void GenerateSQLAimsAtTheLayoutsTableAnotherTypesTableOrOneNamedTableWithItsRecordID()
        {
            IModuleLayout layout = Files.Layout(NRS_Layout_Deletion.Execute);
            Assert.Equal("insert into xc_Data_199999([DataRecordType], [InstitutionNumber], [AssessmentType], [ChartNumber], [HealthCareNumber], [AdmitDate], [BatchYear], [FileCreateDate], [BatchPeriod]) "
                + "values(@DataRecordType, @InstitutionNumber, @AssessmentType, @ChartNumber, @HealthCareNumber, @AdmitDate, @BatchYear, @FileCreateDate, @BatchPeriod)", layout.GenerateSQL());
            Assert.StartsWith("insert into xc_Data_100000([DataRecordType], ", layout.GenerateSQL(SubmissionType.NRS_Admisison));

            string project = Files.Layout(DAD_Layout_2014_2017.Execute).GenerateSQL(7, "xc_Data_10000_Project");
            Assert.StartsWith("insert into xc_Data_10000_Project([RecordID], [ProjectNumber_01], [Question1_01], ", project);
            Assert.Contains("values(@RecordID, @ProjectNumber_01, ", project);
            Assert.DoesNotContain("ChartNumber", project);
            Assert.DoesNotContain("Interv", project);
        }

        [Fact]
        public void DadRecordsAreNumberedAcrossTheRunsFilesAndSplitIntoTheirTables()
        {
            List<IModuleLayout> layouts = new List<IModuleLayout> { Files.Layout(DAD_Layout_2012_2013.Execute), Files.Layout(DAD_Layout_2014_2017.Execute) };
            string folder = Files.Folder(
                ("DAD1.txt", Files.Lines(
                    Files.Line(DAD_Layout_2014_2017.Execute, ("ChartNumber", "A1"), ("BatchYear", "2015"), ("IntervCode_01", "1AB")),
                    Files.Line(DAD_Layout_2012_2013.Execute, ("ChartNumber", "A2"), ("BatchYear", "2013")))),
                ("DAD2.txt", Files.Lines(Files.Line(DAD_Layout_2014_2017.Execute, ("ChartNumber", "A3"), ("BatchYear", "2016"), ("ProjectNumber_01", "P01")))));

            using (StandIn db = new StandIn())
            {
                cImportData_DAD import = new cImportData_DAD(db.Connection(), layouts, true);
                import.Execute(Path.Combine(folder, "DAD1.txt"));
                import.Execute(Path.Combine(folder, "DAD2.txt"));

                var requests = db.Server.Requests;
                Assert.Single(requests, r => r.Sql.Contains("INST_LookUp"));
                var inserts = requests.Where(r => r.Sql.StartsWith("insert")).ToList();
                Assert.Equal(new[] { "1", "1", "1", "2", "2", "2", "3", "3", "3" }, inserts.Select(r => r.Parameters["@RecordID"]));
                Assert.Equal(new[] { "A1", "A2", "A3" }, inserts.Where(r => r.Parameters.ContainsKey("@ChartNumber")).Select(r => r.Parameters["@ChartNumber"]));
                Assert.Equal("1AB", inserts.Single(r => r.Sql.StartsWith("insert into xc_Data_10000_Intervention(") && r.Parameters["@RecordID"] == "1").Parameters["@IntervCode_01"]);
                Assert.Equal("P01", inserts.Single(r => r.Sql.StartsWith("insert into xc_Data_10000_Project(") && r.Parameters["@RecordID"] == "3").Parameters["@ProjectNumber_01"]);
            }
        }
    
        [Fact]
        public void AnXmlRecordGoesToTheLayoutItsNamesFitBestAndGetsTheFilesHeaderValues()
        {
            List<IModuleLayout> layouts = new List<IModuleLayout>
            {
                Files.Layout(CCRS_Layout_XML_Admission.Execute), Files.Layout(CCRS_Layout_XML_Update.Execute), Files.Layout(CCRS_Layout_XML_Full.Execute),
                Files.Layout(CCRS_Layout_XML_Quarterly.Execute), Files.Layout(CCRS_Layout_XML_Discharge.Execute), Files.Layout(CCRS_Layout_XML_Medicine.Execute),
            };
            string folder = Files.Folder(("CCR1.XML", @"<Submission>
  <BatchYear>2019</BatchYear><FileCreateDate>20190705</FileCreateDate><BatchPeriod>1</BatchPeriod>
  <Records>
    <Record><Y2>20</Y2><R4>20190601</R4><AA1>R1</AA1><AA6>54321</AA6><R3a>01</R3a><A6a>C1</A6a></Record>
    <Record><Y2>30</Y2><A3>20190602</A3><AA1>R2</AA1><AA6>54321</AA6><U6>02229524</U6><U2>1</U2><A6a>C2</A6a></Record>
  </Records>
</Submission>"));

            using (StandIn db = new StandIn())
            {
                new cImportData_CCRS_XML(db.Connection(), layouts, true).Execute(Path.Combine(folder, "CCR1.XML"));

                var inserts = db.Server.Requests;
                Assert.Equal(2, inserts.Count);
                Assert.StartsWith("insert into xc_Data_200009(", inserts[0].Sql);
                Assert.Equal("01", inserts[0].Parameters["@R3a"]);
                Assert.StartsWith("insert into xc_Data_299998(", inserts[1].Sql);
                Assert.Equal("02229524", inserts[1].Parameters["@U6"]);
                Assert.All(inserts, r => Assert.Equal("2019", r.Parameters["@BatchYear"]));
                Assert.All(inserts, r => Assert.Equal("20190705", r.Parameters["@FileCreateDate"]));
            }
        }

        [Fact]
        public void OcanRecordsAreNumberedAcrossTheRunWithTheirNestedElements()
        {
            List<IModuleLayout> layouts = new List<IModuleLayout> { Files.Layout(OCAN_Layout_XML.Execute) };
            string assessment = "<assessment><clientID>{0}</clientID><OrganizationID>4567</OrganizationID><startDate>2020-01-02</startDate>"
                + "<firstEntryDate><entryYear>2018</entryYear><entryMonth>03</entryMonth></firstEntryDate></assessment>";
            string folder = Files.Folder(
                ("OCAN1.xml", "<ocan><FileCreateDate>20200105</FileCreateDate>" + string.Format(assessment, "P1") + string.Format(assessment, "P2") + "</ocan>"),
                ("OCAN2.xml", "<ocan><FileCreateDate>20200106</FileCreateDate>" + string.Format(assessment, "P3") + "</ocan>"));

            using (StandIn db = new StandIn())
            {
                cImportData_OCAN_XML import = new cImportData_OCAN_XML(db.Connection(), layouts, true);
                import.Execute(Path.Combine(folder, "OCAN1.xml"));
                import.Execute(Path.Combine(folder, "OCAN2.xml"));

                var inserts = db.Server.Requests;
                Assert.All(inserts, r => Assert.StartsWith("insert into xc_Data_600000([RecordID], [clientID], ", r.Sql));
                Assert.Equal(new[] { "1", "2", "3" }, inserts.Select(r => r.Parameters["@RecordID"]));
                Assert.Equal(new[] { "P1", "P2", "P3" }, inserts.Select(r => r.Parameters["@clientID"]));
                Assert.Equal(new[] { "20200105", "20200105", "20200106" }, inserts.Select(r => r.Parameters["@FileCreateDate"]));
                Assert.All(inserts, r => Assert.Equal("2018", r.Parameters["@firstEntryDate_entryYear"]));
                Assert.All(inserts, r => Assert.Equal("03", r.Parameters["@firstEntryDate_entryMonth"]));
            }
        }

        [Fact]
        public void ACcmFilesHeaderTellsItsLayoutAndItsRecordsGetTheFilesDate()
        {
            List<IModuleLayout> layouts = new List<IModuleLayout> { Files.Layout(CCM_Layout.Execute), Files.Layout(CCM_Patient_Layout.Execute) };
            string folder = Files.Folder(
                ("patients.csv", Files.Lines("patient_chart_number,submitting_hospital_number,patient_surname", "\"C9\",1234,Smith")),
                ("registrations.csv", Files.Lines("patient_chart_number,submitting_hospital_number,diagnosis_code", "C9,1234,C50.9")));
            File.SetLastWriteTime(Path.Combine(folder, "patients.csv"), new System.DateTime(2021, 3, 4));

            using (StandIn db = new StandIn())
            {
                cImportData_CCM import = new cImportData_CCM(db.Connection(), layouts, true);
                import.Execute(Path.Combine(folder, "patients.csv"));
                import.Execute(Path.Combine(folder, "registrations.csv"));

                var inserts = db.Server.Requests;
                Assert.StartsWith("insert into xc_Data_499999(", inserts[0].Sql);
                Assert.Equal("Smith", inserts[0].Parameters["@LastName"]);
                Assert.Equal("C9", inserts[0].Parameters["@ChartNumber"]);
                Assert.Equal("20210304", inserts[0].Parameters["@FileCreateDate"]);
                Assert.StartsWith("insert into xc_Data_400000(", inserts[1].Sql);
                Assert.Equal("C50.9", inserts[1].Parameters["@DiagnosisCode"]);
            }
        }
    }
}
