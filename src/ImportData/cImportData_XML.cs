using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DBConversion
{
    /// <summary>
    /// What the XML importers share. A record is an element whose child elements carry the names
    /// of the layouts' fields (XMLName); the text of each is filled into its field, names joined by
    /// "_" standing for nested elements. The submission header fields (BatchYear, FileCreateDate,
    /// BatchPeriod and FacilityNumber) are found once per file outside the records and filled into
    /// every record of the file. A record goes to the layout that holds the most of its names and,
    /// among those, the fewest fields; the first registered wins a tie.
    /// </summary>
    public abstract class cImportData_XML : cImportData
    {
        private static readonly string[] HeaderFields = { "BatchYear", "FileCreateDate", "BatchPeriod" };

        protected cImportData_XML(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }

        private static bool IsHeader(RecordLayout field)
        {
            return HeaderFields.Contains(field.CIHIID) || field.XMLName == "FacilityNumber";
        }

        public override void Execute(string fileName)
        {
            XDocument document = XDocument.Load(fileName);
            List<RecordLayout> fields = ModuleLayoutList.SelectMany(l => l.Records.Values).ToList();
            HashSet<string> recordNames = new HashSet<string>(fields.Where(f => !IsHeader(f)).Select(f => f.XMLName.Split('_')[0]));
            List<XElement> records = document.Descendants().Where(e => e.Elements().Any(c => recordNames.Contains(c.Name.LocalName))).ToList();

            Dictionary<string, string> header = new Dictionary<string, string>();
            foreach (string name in fields.Where(IsHeader).Select(f => f.XMLName).Distinct())
            {
                XElement value = document.Descendants().FirstOrDefault(e => e.Name.LocalName == name && !e.Ancestors().Any(records.Contains));
                if (value != null)
                    header[name] = value.Value.Trim();
            }

            foreach (XElement record in records)
            {
                Dictionary<string, string> values = record.Descendants().Where(e => !e.HasElements)
                    .GroupBy(e => string.Join("_", e.AncestorsAndSelf().TakeWhile(a => a != record).Reverse().Select(a => a.Name.LocalName)))
                    .ToDictionary(g => g.Key, g => g.First().Value.Trim());
                IModuleLayout layout = BestFit(values.Keys);

                layout.Clear();
                foreach (KeyValuePair<string, string> value in header.Concat(values))
                    layout.Fill(value.Key, value.Value);
                Insert(layout);
            }
        }
    }

    public class cImportData_CCRS_XML : cImportData_XML
    {
        public cImportData_CCRS_XML(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }
    }

    public class cImportData_MHRS_XML : cImportData_XML
    {
        public cImportData_MHRS_XML(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }
    }

    /// <summary>
    /// OCAN's staging tables number no rows themselves: the importer numbers the records of the
    /// run, and each goes into every table its fields name.
    /// </summary>
    public class cImportData_OCAN_XML : cImportData_XML
    {
        private int RecordID { get; set; }

        public cImportData_OCAN_XML(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }

        protected override void Insert(IModuleLayout layout)
        {
            Insert(layout, ++RecordID, table => table);
        }
    }
}
