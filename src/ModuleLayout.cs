using System.Collections.Generic;
using System.Linq;

namespace DBConversion
{
    /// <summary>
    /// One record format of a module: its fields, the values of the record read last, and the
    /// insert of that record into the staging tables. A field's staging column is its CIHIID; a
    /// field with an empty CIHIID has no column and never goes into SQL.
    /// </summary>
    public class ModuleLayout : IModuleLayout
    {
        public SubmissionType AppID { get; set; }
        public int StartYear { get; set; }
        public int EndYear { get; set; }
        public bool IsXML { get; set; }
        public Dictionary<string, RecordLayout> Records { get; set; }
        private Dictionary<string, RecordLayout> XMLNames { get; set; }

        public ModuleLayout(SubmissionType appID, int startYear, int endYear, bool isXML)
        {
            AppID = appID;
            StartYear = startYear;
            EndYear = endYear;
            IsXML = isXML;
            Records = new Dictionary<string, RecordLayout>();
            XMLNames = new Dictionary<string, RecordLayout>();
        }

        /// <summary>
        /// A field added again under the same key replaces the first.
        /// </summary>
        public void Add(RecordLayout record)
        {
            Records[record.CIHIID.Length > 0 ? record.CIHIID : record.XMLName] = record;
            XMLNames[record.XMLName] = record;
        }

        public void Clear()
        {
            foreach (RecordLayout record in Records.Values)
                record.ClearValue();
        }

        /// <summary>
        /// The field is named by its CIHIID, or by its XMLName in an XML layout. An unknown name
        /// is passed over.
        /// </summary>
        public void Fill(string field, string value)
        {
            RecordLayout record;
            if ((IsXML ? XMLNames : Records).TryGetValue(field, out record))
                record.Value = value;
        }

        public string GenerateSQL()
        {
            return GenerateSQL(AppID);
        }

        public string GenerateSQL(SubmissionType appID)
        {
            return Insert("xc_Data_" + (int)appID, Records.Values.Where(r => r.CIHIID.Length > 0), false);
        }

        /// <summary>
        /// The insert of @RecordID and the fields whose Name is the table.
        /// </summary>
        public string GenerateSQL(int recordID, string table)
        {
            return Insert(table, Records.Values.Where(r => r.CIHIID.Length > 0 && r.Name == table), true);
        }

        /// <summary>
        /// Each value is the parameter named @ and the field's CIHIID.
        /// </summary>
        private static string Insert(string table, IEnumerable<RecordLayout> fields, bool withRecordID)
        {
            List<string> columns = fields.Select(r => r.CIHIID).ToList();
            if (withRecordID)
                columns.Insert(0, "RecordID");
            return "insert into " + table + "(" + string.Join(", ", columns.Select(c => "[" + c + "]")) + ") values(" + string.Join(", ", columns.Select(c => "@" + c)) + ")";
        }

        /// <summary>
        /// Each field is its slice at the 1-based TextPosition and Length, padding trimmed; a field
        /// the line does not reach is left empty.
        /// </summary>
        public void ParsingFlatFile(string data)
        {
            foreach (RecordLayout record in Records.Values)
            {
                int start = record.TextPosition - 1;
                record.Value = start >= 0 && start + record.Length <= data.Length ? data.Substring(start, record.Length).Trim() : "";
            }
        }

        /// <summary>
        /// Each field is the TextPosition-th value of the line (1-based), trimmed and without its
        /// surrounding double quotes.
        /// </summary>
        public void ParsingDelimeterFile(string data, char delimeter)
        {
            string[] values = data.Split(delimeter);
            foreach (RecordLayout record in Records.Values)
                record.Value = record.TextPosition >= 1 && record.TextPosition <= values.Length ? values[record.TextPosition - 1].Trim().Trim('"') : "";
        }
    }
}
