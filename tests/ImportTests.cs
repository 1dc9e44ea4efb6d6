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

            // Each ParsingFlatFile call rewrites every field, so nothing from the full line
            // survives. Cut at 45 characters, the line still holds BatchYear, but any field ending
            // past column 45 is blanked.
            layout.ParsingFlatFile(line.Substring(0, 45));
            Assert.Equal("2019", layout.Records["BatchYear"].Value);
            Assert.Equal("", layout.Records["FileCreateDate"].Value);
            Assert.Equal("", layout.Records["BatchPeriod"].Value);

            IModuleLayout csv = Files.Layout(CCM_Patient_Layout.Execute);
            // Quotes and spaces around a value are trimmed. This line has three values, so any
            // field whose TextPosition lies past 3, FileCreateDate among them, gets an empty
            // string.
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
                // Only four inserts are expected. The empty line, the line of no layout's width,
                // and N2015 each produce none, since 2015 lies in neither NACRS layout's years.
                // N2012 is written with the 2007-2010 positions yet lands in the 2012-2013 layout,
                // so that layout must take the same width.
                Assert.Equal(new[] { "DEL1", "N2009", "N2012", "ADM1" }, inserts.Select(r => r.Parameters["@ChartNumber"]));
                Assert.StartsWith("insert into xc_Data_199999([DataRecordType], [InstitutionNumber]", inserts[0].Sql);
                Assert.StartsWith("insert into xc_Data_30000(", inserts[1].Sql);
                Assert.Contains("[DeathInOR]", inserts[1].Sql);
                Assert.Contains("[AgeCategory]", inserts[2].Sql);
                Assert.StartsWith("insert into xc_Data_100000(", inserts[3].Sql);
                // Chart numbers travel only as parameters and never appear inside the SQL text.
                Assert.All(inserts, r => Assert.DoesNotContain("N20", r.Sql));
            }
        }
    }
}
