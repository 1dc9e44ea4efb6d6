using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DBConversion
{
    /// <summary>
    /// A CCM file is comma separated, with a header row naming its columns by the layouts'
    /// XMLNames. The header tells a patient file from a registration file: the file goes to the
    /// layout that holds the most of its column names and, among those, the fewest fields.
    /// FileCreateDate is not a column of the file: every record gets the file's own date.
    /// </summary>
    public class cImportData_CCM : cImportData
    {
        public cImportData_CCM(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }

        public override void Execute(string fileName)
        {
            string[] lines = File.ReadAllLines(fileName).Where(l => l.Trim().Length > 0).ToArray();
            if (lines.Length == 0)
                return;
            string[] columns = lines[0].Split(',').Select(c => c.Trim().Trim('"')).ToArray();
            IModuleLayout layout = BestFit(columns);
            string fileCreateDate = File.GetLastWriteTime(fileName).ToString("yyyyMMdd");

            foreach (string line in lines.Skip(1))
            {
                layout.ParsingDelimeterFile(line, ',');
                layout.Fill("FileCreateDate", fileCreateDate);
                Insert(layout);
            }
        }
    }
}
